/*
 * Access point edit callbacks, adding a test command to the shared edit view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessPointEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
    }
}
