/*
 * Drives the door edit dialog: it loads a door, fills the dialog's choice lists and the door's
 * values, reads the edited values back and saves them. These are overrides of
 * EntityEditViewPresenter. GetEntity and UpdateEntity both go through AccessDoorService, which
 * asks the server proxy for the service on each access. UpdateEntity forwards the original door,
 * the modified door and the clientWins flag. CreateOptimisticConcurrencyViewPresenter supplies the
 * door conflict dialog.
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
    /// Edits a door of a standard controller: its name, group, door mode and its schedule, times,
    /// floor and messages.
    /// </summary>
    [ViewPresenter]
    public class AccessDoorEditViewPresenter : EntityEditViewPresenter<IAccessDoorEditView, AccessDoor>, IAccessDoorEditViewPresenter, IAccessDoorEditViewEvents
    {
        public AccessDoorEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObject.AccessDoor;

        private IAccessDoorProxyService AccessDoorService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessDoorProxyService>(); }
        }

        protected override AccessDoor GetEntity(int id)
        {
            return AccessDoorService.GetById(id);
        }

        protected override void FillControls(AccessDoor entity)
        {
            // Only the groups of the door's own controller are offered. A door with no
            // AccessControllerID asks for controller 0 through GetValueOrDefault.
            var groups = Services.GetService<IServerProxy>().GetService<IAccessDoorGroupProxyService>()
                .GetAllRootItems(entity.AccessControllerID.GetValueOrDefault());
            DialogView.FillAutoRelockValues(AccessDoorLookups.AutoRelockValues);
            DialogView.FillDoorModeList(AccessDoorLookups.DoorModes);
            DialogView.FillSchedules(AccessDoorLookups.DoorModeSchedules(Services));
            DialogView.FillGroups(groups);
            DialogView.FillElevatorSide(AccessDoorLookups.ElevatorSides);
            DialogView.FillKeypadShortcutValues(AccessDoorLookups.KeypadShortcutValues);
            DialogView.FillControls(entity);
        }

        /// <summary>
        /// Copies each edited field from the dialog onto the given entity. Fields not read here,
        /// such as AccessControllerID, keep whatever the entity already holds.
        /// </summary>
        protected override void ReadControls(AccessDoor entity)
        {
            entity.Name = DialogView.DoorName;
            entity.LcdMessage = DialogView.LcdMessage;
            entity.KeypadShortcut = DialogView.KeypadShortcut;
            entity.GroupID = DialogView.GroupId;
            entity.DefaultDoorMode = DialogView.DefaultDoorMode;
            entity.DoorModeScheduleId = DialogView.DoorModeScheduleId;
            entity.AutoRelock = DialogView.AutoRelock;
            entity.DoorPulseTime = DialogView.DoorPulseTime;
            entity.DoorExtendedPulseTime = DialogView.DoorExtendedPulseTime;
            entity.DoorUnlockDelayTime = DialogView.DoorUnlockDelayTime;
            entity.DoorOpenTooLongTime = DialogView.DoorOpenTooLongTime;
            entity.DoorOpenTooLongPrealarmTime = DialogView.DoorOpenTooLongPrealarmTime;
            entity.DoorOpenTooLongInPrealarmStates = DialogView.DoorOpenTooLongInPrealarmStates;
            entity.ElevatorSide = DialogView.ElevatorSide;
            entity.CancelAlarmSignalizationUponDoorClosure = DialogView.CancelAlarmSignalizationUponDoorClosure;
            entity.Description = DialogView.Description;
            entity.DisableEventForcedDoorAlarm = DialogView.DisableEventForcedDoorAlarm;
        }

        /// <summary>
        /// clientWins is passed unchanged to the proxy's Update. The concurrency dialog's Overwrite
        /// calls the same Update, always with true.
        /// </summary>
        protected override void UpdateEntity(AccessDoor original, AccessDoor modified, bool clientWins)
        {
            AccessDoorService.Update(original, modified, clientWins);
        }

        protected override IDialogPresenter CreateOptimisticConcurrencyViewPresenter()
        {
            // The conflict presenter is built directly with null run parameters, not through
            // PresenterManager.
            return new AccessDoorOptimisticConcurrencyViewPresenter(Services, null);
        }
    }
}
