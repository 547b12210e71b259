/*
 * Declares the callbacks for the main board input add screen: test, input and function changes,
 * and opening input add or edit views.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IMainBoardInputAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
        void OnInputChanged();
        void OnFunctionChanged();
        void OnShowInputAddView();
        void OnShowInputEditView();
    }
}
