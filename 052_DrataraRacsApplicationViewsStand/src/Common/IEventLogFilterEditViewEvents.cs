/*
 * Adds one parameterless test callback to the shared edit view callbacks for filters.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogFilterEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
    }
}
