/*
 * Edit-view events with the same extra callbacks as the add view: test, control command or
 * function change, and opening the control command add or edit views.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessDoorControlCommandEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
        void OnControlCommandChanged();
        void OnFunctionChanged();

        void OnShowControlCommandAddView();
        void OnShowControlCommandEditView();
    }
}
