/*
 * Lists what the input edit dialog raises beyond the standard edit events: a test command, a
 * change of input or function, and requests to open the input add or edit view.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessPointInputEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();

        void OnInputChanged();

        void OnFunctionChanged();

        void OnShowInputAddView();

        void OnShowInputEditView();
    }
}
