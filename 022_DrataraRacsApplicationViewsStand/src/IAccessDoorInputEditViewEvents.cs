/*
 * Adds to the standard edit events the callbacks for a test command, input or function changes,
 * and opening input add or edit views.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessDoorInputEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
        void OnInputChanged();
        void OnFunctionChanged();

        void OnShowInputAddView();
        void OnShowInputEditView();
    }
}
