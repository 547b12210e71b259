/*
 * Adds to the standard edit events the callbacks for a test command, control command or function
 * changes, and requests to open control command add or edit views.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessPointControlCommandEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
        void OnControlCommandChanged();
        void OnFunctionChanged();
        void OnShowControlCommandAddView();
        void OnShowControlCommandEditView();
    }
}
