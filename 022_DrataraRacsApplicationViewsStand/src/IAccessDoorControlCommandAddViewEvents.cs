/*
 * Add-view events plus callbacks for testing, for a change of the selected control command or
 * function, and for opening the control command add or edit views.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessDoorControlCommandAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
        void OnControlCommandChanged();
        void OnFunctionChanged();
        void OnShowControlCommandAddView();        
        void OnShowControlCommandEditView();
    }
}
