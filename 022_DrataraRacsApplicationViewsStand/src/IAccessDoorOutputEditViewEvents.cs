/*
 * Adds to the standard edit events the callbacks for a test command, triggering mode, time, time
 * unit, signal type, modulation, output and function changes, and opening output add or edit
 * views.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessDoorOutputEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();

        void OnTriggeringModeChanged();

        void OnTriggeringTimeChanged();
        void OnTriggeringTimeUnitChanged();
        void OnSignalTypeChanged();

        void OnModulationParameterChanged();

        void OnOutputChanged();

        void OnFunctionChanged();

        void OnShowOutputAddView();
        void OnShowOutputEditView();
    }
}
