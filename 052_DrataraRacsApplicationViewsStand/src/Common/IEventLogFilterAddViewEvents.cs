/*
 * Adds parameterless test and source-changed callbacks to the shared add view callbacks for
 * filters.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogFilterAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
        void OnSourceChanged();
    }
}
