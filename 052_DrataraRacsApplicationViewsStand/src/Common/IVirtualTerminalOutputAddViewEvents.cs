/*
 * Callbacks for the add-output dialog. Besides the add, dialog and test commands, there is one
 * method for each field change it reports: triggering mode, time, time unit, signal type, output,
 * function and modulation parameters.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVirtualTerminalOutputAddViewEvents : IAddViewEvents, IDialogEvents
    {
        void OnTestCommand();

        void OnTriggeringModeChanged();

        void OnTriggeringTimeChanged();

        void OnTriggeringTimeUnitChanged();

        void OnSignalTypeChanged();

        void OnOutputChanged();

        void OnFunctionChanged();

        void OnModulationParameterChanged();
    }
}
