/*
 * Adds test and test-connection commands to the shared add view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVirtualControllerServerAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
        void OnTestConnectionCommand();
    }
}
