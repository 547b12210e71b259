/*
 * Extends the standard add events with a test command, changes to triggering mode, time, time
 * unit, signal type, modulation, output and function, and requests to open output add or edit
 * views.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessDoorOutputAddViewEvents : IAddViewEvents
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
