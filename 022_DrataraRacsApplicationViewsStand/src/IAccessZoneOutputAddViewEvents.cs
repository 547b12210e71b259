/*
 * Lists the callbacks the add-output view raises. There is one for each changed field (triggering
 * mode, triggering time, time unit, signal type, modulation parameter, output and function), plus
 * the test command and requests to open the output add or edit views.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessZoneOutputAddViewEvents : IAddViewEvents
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
