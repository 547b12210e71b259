/*
 * Declares the callbacks of the function key add dialog. They cover a test command, changes of the
 * selected function key or function, and requests to open the function key add or edit views.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAlarmZoneFunctionKeyAddViewEvents interface.
    /// </summary>
    public interface IAlarmZoneFunctionKeyAddViewEvents : IAddViewEvents, IDialogEvents, IBaseViewEvents
    {
        void OnTestCommand();
        void OnFunctionKeyChanged();
        void OnFunctionChanged();
        void OnShowFunctionKeyAddView();
        void OnShowFunctionKeyEditView();
    }
}
