/*
 * Loads one door for the details pane and fills the pane's choice lists, then the door itself.
 * GetEntity fetches the door by id through the door proxy service and, when the door has a group,
 * fetches that group to set GroupName. FillControls loads the auto-relock, door-mode, schedule,
 * elevator-side and keypad-shortcut lists from AccessDoorLookups, and only after these passes the
 * door to the view.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The details of the focused door of a standard controller.
    /// </summary>
    [ViewPresenter]
    public class AccessDoorDetailsViewPresenter : EntityDetailsViewPresenter<IAccessDoorDetailsView, AccessDoor>, IAccessDoorDetailsViewEvents
    {
        public AccessDoorDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObject.AccessDoor;

        /// <summary>The door, named by its group's name (none where it has no group).</summary>
        protected override AccessDoor GetEntity(int id)
        {
            var door = Services.GetService<IServerProxy>().GetService<IAccessDoorProxyService>().GetById(id);
            // A null door is returned as it is, with no group lookup.
            if (door != null)
            {
                // A null GroupID leaves GroupName null without a second service call. A group id
                // whose GetById returns null also gives null, through ?.Name.
                door.GroupName = door.GroupID == null ? null : Services.GetService<IServerProxy>().GetService<IAccessDoorGroupProxyService>().GetById(door.GroupID.Value)?.Name;
            }
            return door;
        }

        protected override void FillControls(AccessDoor entity)
        {
            DetailsView.FillAutoRelockValues(AccessDoorLookups.AutoRelockValues);
            DetailsView.FillDoorModeList(AccessDoorLookups.DoorModes);
            // The schedules come from the server on each fill, through the services passed in.
            DetailsView.FillSchedules(AccessDoorLookups.DoorModeSchedules(Services));
            DetailsView.FillElevatorSide(AccessDoorLookups.ElevatorSides);
            DetailsView.FillKeypadShortcutValues(AccessDoorLookups.KeypadShortcutValues);
            DetailsView.FillControls(entity);
        }
    }
}
