/*
 * Callbacks the alarm zone output add dialog raises: a test command, change notices for triggering
 * mode, timer, time unit, signal type, modulation, output and function fields, and requests to
 * open output views.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmZoneOutputAddViewEvents : IAddViewEvents, IDialogEvents, IBaseViewEvents
    {
        #region Commands

        void OnTestCommand();

        /// <summary>
        /// Raised when the user picks a different triggering mode.
        /// </summary>
        void OnTriggeringModeChanged();

        void OnTriggeringTimeChanged();

        void OnTriggeringTimeUnitChanged();

        void OnSignalTypeChanged();

        void OnModulationParameterChanged();

        void OnOutputChanged();

        void OnFunctionChanged();

        /// <summary>
        /// Asks to open the view for adding a new output.
        /// </summary>
        void OnShowOutputAddView();

        void OnShowOutputEditView();

        #endregion
    }
}
