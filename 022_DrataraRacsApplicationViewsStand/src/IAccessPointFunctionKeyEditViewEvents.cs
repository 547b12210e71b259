/*
 * Lists what the function-key edit view raises beyond the standard edit events: a test command, a
 * change of key or function, and requests to open the key add or edit view.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessPointFunctionKeyEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();

        void OnFunctionKeyChanged();

        void OnFunctionChanged();

        void OnShowFunctionKeyAddView();

        void OnShowFunctionKeyEditView();
    }
}
