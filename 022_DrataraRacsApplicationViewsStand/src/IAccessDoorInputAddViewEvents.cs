/*
 * Add-view events plus callbacks for testing, for a change of input or function, and for opening
 * the input add or edit views.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessDoorInputAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
        void OnInputChanged();
        void OnFunctionChanged();
        void OnShowInputAddView();
        void OnShowInputEditView();
    }
}
