/*
 * Declares the callbacks of the alarm zone input add dialog. They cover a test command, changes of
 * the selected input or function, and requests to open the input add or edit views.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAlarmZoneInputAddViewEvents interface.
    /// </summary>
    public interface IAlarmZoneInputAddViewEvents : IAddViewEvents, IDialogEvents, IBaseViewEvents
    {
        void OnTestCommand();
        void OnInputChanged();
        void OnFunctionChanged();
        void OnShowInputAddView();
        void OnShowInputEditView();
    }
}
