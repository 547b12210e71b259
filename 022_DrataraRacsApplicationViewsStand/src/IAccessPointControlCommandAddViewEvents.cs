/*
 * Adds to the standard add events the callbacks for a test command, control command or function
 * changes, and opening control command add or edit views.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessPointControlCommandAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
        void OnControlCommandChanged();
        void OnFunctionChanged();
        void OnShowControlCommandAddView();
        void OnShowControlCommandEditView();
    }
}
