/*
 * Declares the callbacks of the arming access point assign dialog. It adds only OnTestCommand to
 * the inherited assign, dialog and base view events.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAlarmZoneArmingAccessPointAssignViewEvents interface.
    /// </summary>
    public interface IAlarmZoneArmingAccessPointAssignViewEvents : IAssignViewEvents, IDialogEvents, IBaseViewEvents
    {
        void OnTestCommand();
    }
}
