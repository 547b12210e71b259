/*
 * Add-view events plus callbacks for testing, for a change of function key or function, and for
 * opening the function key add or edit views.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessDoorFunctionKeyAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
        void OnFunctionKeyChanged();
        void OnFunctionChanged();
        void OnShowFunctionKeyAddView();        
        void OnShowFunctionKeyEditView();
    }
} 
