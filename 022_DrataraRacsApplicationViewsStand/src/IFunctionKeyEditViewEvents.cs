/*
 * Edit-view callbacks raised when the device object, key code or press type changes, plus a test
 * command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IFunctionKeyEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
        void OnDeviceObjectChanged();
        void OnKeyCodeChanged();
        void OnPressTypeChanged();
    }
}
