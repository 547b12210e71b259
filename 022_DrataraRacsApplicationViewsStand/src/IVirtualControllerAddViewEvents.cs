/*
 * Adds a test command to the shared add view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVirtualControllerAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
    }
}
