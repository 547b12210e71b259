/*
 * Declares the callbacks of the assigned arming access point list. It builds on list, view and
 * base view events rather than dialog events, and adds OnTestCommand.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAlarmZoneArmingAccessPointAssignedListViewEvents interface.
    /// </summary>
    public interface IAlarmZoneArmingAccessPointAssignedListViewEvents : IAssignedListViewEvents, IViewEvents, IBaseViewEvents
    {
        void OnTestCommand();
    }
}
