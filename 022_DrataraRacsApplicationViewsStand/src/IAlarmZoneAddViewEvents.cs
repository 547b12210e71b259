/*
 * Declares the callbacks an alarm zone add dialog can raise. It adds a test command and a change
 * of the delay-on-request value to the inherited add, dialog and base view events.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAlarmZoneAddViewEvents interface.
    /// </summary>
    public interface IAlarmZoneAddViewEvents : IAddViewEvents, IDialogEvents, IBaseViewEvents
    {
        void OnTestCommand();
        void OnDelayOnRequestChanged();
    }
}
