/*
 * Lists the edit-output view callbacks, the same set as for adding: the test command, a
 * notification for each changed triggering, timer, signal, modulation, output or function field,
 * and requests to show the output add or edit views.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessZoneOutputEditViewEvents : IEditViewEvents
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
