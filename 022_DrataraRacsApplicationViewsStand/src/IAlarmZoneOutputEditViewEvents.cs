/*
 * Callbacks the alarm zone output edit dialog raises. They match the add dialog's set: a test
 * command, change notices for the triggering, signal, modulation, output and function fields, and
 * requests to open output views.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmZoneOutputEditViewEvents : IEditViewEvents, IDialogEvents, IBaseViewEvents
    {
        #region Commands

        void OnTestCommand();

        void OnTriggeringModeChanged();

        void OnTriggeringTimeChanged();

        void OnTriggeringTimeUnitChanged();

        void OnSignalTypeChanged();

        void OnModulationParameterChanged();

        /// <summary>
        /// Raised when the user picks a different output.
        /// </summary>
        void OnOutputChanged();

        void OnFunctionChanged();

        void OnShowOutputAddView();

        void OnShowOutputEditView();

        #endregion
    }
}
