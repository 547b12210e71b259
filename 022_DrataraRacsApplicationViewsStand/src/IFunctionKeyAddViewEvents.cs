/*
 * Callbacks an add-function-key view raises, extending the generic add-view events with device
 * object, key code and press type changes.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IFunctionKeyAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
        void OnDeviceObjectChanged();
        void OnKeyCodeChanged();
        void OnPressTypeChanged();
    }
}
