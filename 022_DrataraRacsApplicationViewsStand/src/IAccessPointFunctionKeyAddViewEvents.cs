/*
 * Adds to the standard add events the callbacks for a test command, function key or function
 * changes, and opening function key add or edit views.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessPointFunctionKeyAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();

        void OnFunctionKeyChanged();
        void OnFunctionChanged();

        void OnShowFunctionKeyAddView();
        void OnShowFunctionKeyEditView();
    }
}
