/*
 * Declares the callbacks of the control command edit dialog. They cover a test command, changes of
 * the selected control command or function, and requests to open the control command add or edit
 * views.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAlarmZoneControlCommandEditViewEvents interface.
    /// </summary>
    public interface IAlarmZoneControlCommandEditViewEvents : IEditViewEvents, IDialogEvents, IBaseViewEvents
    {
        void OnTestCommand();
        void OnControlCommandChanged();
        void OnFunctionChanged();
        void OnShowControlCommandAddView();
        void OnShowControlCommandEditView();
    }
}
