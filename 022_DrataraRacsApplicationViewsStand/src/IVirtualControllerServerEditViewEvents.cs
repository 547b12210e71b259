/*
 * Adds test and test-connection commands to the shared edit view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVirtualControllerServerEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
        void OnTestConnectionCommand();
    }
}
