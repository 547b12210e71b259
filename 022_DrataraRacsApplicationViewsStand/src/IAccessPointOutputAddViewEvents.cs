/*
 * Lists what the output add dialog raises beyond the standard add events: a test command, changes
 * to triggering mode, triggering time, time unit, signal type, modulation parameter, output and
 * function, and requests to open the output add or edit view.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessPointOutputAddViewEvents : IAddViewEvents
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
