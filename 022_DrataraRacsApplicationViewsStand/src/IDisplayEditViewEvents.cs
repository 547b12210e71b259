/*
 * Edit-view events for displays: a test command and device object changes.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IDisplayEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
        void OnDeviceObjectChanged();
    }
}
