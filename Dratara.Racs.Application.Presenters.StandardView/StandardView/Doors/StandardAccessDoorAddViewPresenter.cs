/*
 * Backs the add-door dialog for the entity-add base presenter. FillView loads every lookup list,
 * applies the template door's defaults and preselects a group. ReadEntity then copies the dialog's
 * fields into a new AccessDoor, and InsertEntity sends it to the door proxy service. OwnerId is
 * used twice: to pick the controller's root door groups and to set the new door's controller.
 * FillView returns true so the dialog goes on.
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
    /// Adds a door to a standard controller (AccessDoorAddViewParameters.Id), starting from the
    /// template door's values, in the group the dialog was opened from.
    /// </summary>
    [ViewPresenter]
    public class StandardAccessDoorAddViewPresenter : EntityAddViewPresenter<IAccessDoorAddView, AccessDoor>, IAccessDoorAddViewPresenter, IAccessDoorAddViewEvents
    {
        public StandardAccessDoorAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObject.AccessDoor;

        private IAccessDoorProxyService AccessDoorService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessDoorProxyService>(); }
        }

        protected override bool FillView()
        {
            // All the value lists are filled first; the template values and the group are applied
            // afterwards, to controls that already hold their choices.
            DialogView.FillAutoRelockValues(AccessDoorLookups.AutoRelockValues);
            DialogView.FillDoorModeList(AccessDoorLookups.DoorModes);
            DialogView.FillSchedules(AccessDoorLookups.DoorModeSchedules(Services));
            // Only the root door groups of the owner controller are offered.
            DialogView.FillGroups(Services.GetService<IServerProxy>().GetService<IAccessDoorGroupProxyService>().GetAllRootItems(OwnerId));
            DialogView.FillElevatorSide(AccessDoorLookups.ElevatorSides);
            DialogView.FillKeypadShortcutValues(AccessDoorLookups.KeypadShortcutValues);
            var template = AccessDoorService.GetTemplate();
            // With no template, the dialog keeps the values it already has.
            if (template != null)
            {
                DialogView.SetDefaultValues(template);
            }
            // If the parameters are missing or are not AccessDoorAddViewParameters, the result is
            // 0 and the group is left as the template or view set it. For example, GroupID 12
            // preselects group 12.
            var groupId = (AddViewParameters as AccessDoorAddViewParameters)?.GroupID ?? 0;
            if (groupId != 0)
            {
                DialogView.SetGroup(groupId);
            }
            return true;
        }

        protected override AccessDoor ReadEntity()
        {
            // OwnerId 0 stores a null controller; any other value, for example 5, stores
            // controller 5.
            return new AccessDoor
            {
                AccessControllerID = OwnerId == 0 ? (int?)null : OwnerId,
                Name = DialogView.DoorName,
                GroupID = DialogView.GroupId,
                LcdMessage = DialogView.LcdMessage,
                KeypadShortcut = DialogView.KeypadShortcut,
                DefaultDoorMode = DialogView.DefaultDoorMode,
                DoorModeScheduleId = DialogView.DoorModeScheduleId,
                DoorPulseTime = DialogView.DoorPulseTime,
                DoorExtendedPulseTime = DialogView.DoorExtendedPulseTime,
                DoorUnlockDelayTime = DialogView.DoorUnlockDelayTime,
                DoorOpenTooLongTime = DialogView.DoorOpenTooLongTime,
                DoorOpenTooLongPrealarmTime = DialogView.DoorOpenTooLongPrealarmTime,
                DoorOpenTooLongInPrealarmStates = DialogView.DoorOpenTooLongInPrealarmStates,
                AutoRelock = DialogView.AutoRelock,
                ElevatorSide = DialogView.ElevatorSide,
                CancelAlarmSignalizationUponDoorClosure = DialogView.CancelAlarmSignalizationUponDoorClosure,
                Description = DialogView.Description,
                DisableEventForcedDoorAlarm = DialogView.DisableEventForcedDoorAlarm
            };
        }

        protected override int InsertEntity(AccessDoor entity)
        {
            // Returns the int the proxy's Insert gives back, as the base presenter's result for
            // the insert.
            return AccessDoorService.Insert(entity);
        }
    }
}
