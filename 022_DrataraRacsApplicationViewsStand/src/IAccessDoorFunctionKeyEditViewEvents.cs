/*
 * Edit-view events with the same extra callbacks as the function key add view: test, function key
 * or function change, and opening the function key add or edit views.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessDoorFunctionKeyEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
        void OnFunctionKeyChanged();
        void OnFunctionChanged();
        void OnShowFunctionKeyAddView();        
        void OnShowFunctionKeyEditView();
    }
}
