/*
 * Callbacks for the edit-output dialog: the same field-change callbacks as the add dialog, plus
 * OnViewFilled, which the view can call once its controls are loaded.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVirtualTerminalOutputEditViewEvents : IEditViewEvents, IDialogEvents
    {
        void OnTestCommand();

        void OnTriggeringModeChanged();

        void OnTriggeringTimeChanged();

        void OnTriggeringTimeUnitChanged();

        void OnSignalTypeChanged();

        void OnModulationParameterChanged();

        void OnOutputChanged();

        void OnFunctionChanged();

        void OnViewFilled();
    }
}
