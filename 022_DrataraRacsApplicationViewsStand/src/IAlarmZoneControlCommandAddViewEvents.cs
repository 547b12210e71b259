/*
 * Declares the callbacks of the control command add dialog. They cover a test command, changes of
 * the selected control command or function, and requests to open the control command add or edit
 * views.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAlarmZoneControlCommandAddViewEvents interface.
    /// </summary>
    public interface IAlarmZoneControlCommandAddViewEvents : IAddViewEvents, IDialogEvents, IBaseViewEvents
    {
        void OnTestCommand();
        void OnControlCommandChanged();
        void OnFunctionChanged();
        void OnShowControlCommandAddView();
        void OnShowControlCommandEditView();
    }
}
