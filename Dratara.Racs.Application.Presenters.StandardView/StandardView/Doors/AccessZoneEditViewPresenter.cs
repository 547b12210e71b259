/*
 * Loads an access zone by ID, lets the operator change it in a dialog and writes it back through
 * the access zone proxy service. FillControls fills the schedule and keypad lists, shows and
 * enables the group-limited option, hands the entity and the passback modes to the view, and
 * finally applies the group-limited rule. ReadControls copies every dialog field back onto the
 * entity. UpdateEntity sends the original and modified zones with the clientWins flag and the
 * session token. On a conflict, CreateOptimisticConcurrencyViewPresenter supplies the dialog to
 * show.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits an access zone. The credential reset schedules apply to a group-limited zone only.
    /// </summary>
    [ViewPresenter]
    public class AccessZoneEditViewPresenter : EntityEditViewPresenter<IAccessZoneEditView, AccessZone>, IAccessZoneEditViewPresenter, IAccessZoneEditViewEvents
    {
        public AccessZoneEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObject.AccessZone;

        /// <summary>
        /// Resolves the proxy again on each access; nothing is cached in the presenter.
        /// </summary>
        private IAccessZoneProxyService ZoneService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessZoneProxyService>(); }
        }

        protected override AccessZone GetEntity(int id)
        {
            return ZoneService.GetById(id);
        }

        protected override void FillControls(AccessZone entity)
        {
            // One server call serves the three schedule lists below.
            var schedules = Services.GetService<IServerProxy>().GetService<IScheduleProxyService>().GetAllListItems();
            DialogView.FillResetSchedules(schedules);
            DialogView.FillCredentialResetSchedule(schedules);
            DialogView.FillActivitySchedules(schedules);
            DialogView.FillKeypadShortcutValues(AccessDoorLookups.KeypadShortcutValues);
            DialogView.ShowIsGroupLimitedZoneOption();
            DialogView.EnableIsGroupLimitedZoneOption();
            DialogView.ShowGroupCredentialResetSchedules();
            // The passback modes travel with the entity here, whereas the add dialog fills them on
            // their own.
            DialogView.FillControls(entity, AccessDoorLookups.PassbackModes);
            // Must follow FillControls so the zone's stored flag drives the rule. For example, a
            // zone stored as not group-limited opens with its credential reset schedules disabled
            // and cleared.
            OnGroupLimitedZoneCheckedChanged();
        }

        /// <summary>
        /// The same rule as the add dialog: while the zone is not group-limited, the credential
        /// reset schedules are disabled and cleared through SetNullCredentialResetSchedules.
        /// </summary>
        public void OnGroupLimitedZoneCheckedChanged()
        {
            DialogView.EnableIsCredentialResetSchedules(DialogView.IsGroupLimitedZone);
            if (!DialogView.IsGroupLimitedZone)
            {
                DialogView.SetNullCredentialResetSchedules();
            }
        }

        /// <summary>
        /// Overwrites every editable field on the entity. Blank nullable fields become 0; for
        /// example, an empty passback timeout is stored as 0.
        /// </summary>
        protected override void ReadControls(AccessZone entity)
        {
            entity.Name = DialogView.ZoneName;
            entity.IsGroupLimitedZone = DialogView.IsGroupLimitedZone;
            entity.OccupancyUpperLimit = DialogView.OccupancyUpperLimit.GetValueOrDefault();
            entity.OccupancyLowerLimit = DialogView.OccupancyLowerLimit.GetValueOrDefault();
            entity.OccupancyUpperLimitInPrealarm = DialogView.OccupancyUpperLimitInPrealarm;
            entity.OccupancyLowerLimitInPrealarm = DialogView.OccupancyLowerLimitInPrealarm;
            entity.OccupancyResetScheduleID = DialogView.OccupancyResetScheduleID;
            entity.CredentialUseRemainingResetScheduleID = DialogView.CredentialUseRemainingResetScheduleID;
            entity.CredentialDaysRemainingResetScheduleID = DialogView.CredentialDaysRemainingResetScheduleID;
            entity.CredentialAbsenteeTimeResetScheduleID = DialogView.CredentialAbsenteeTimeResetScheduleID;
            entity.PassbackResetScheduleID = DialogView.PassbackResetScheduleID;
            entity.PassbackActivityScheduleID = DialogView.PassbackActivityScheduleID;
            entity.PassbackMode = DialogView.PassbackMode;
            entity.PassbackTimeout = DialogView.PassbackTimeout.GetValueOrDefault();
            entity.NeighbourhoodEntryCheck = DialogView.NeighbourhoodEntryCheck;
            entity.NeighbourhoodExitCheck = DialogView.NeighbourhoodExitCheck;
            entity.LcdMessage = DialogView.LcdMessage;
            entity.KeypadShortcut = DialogView.KeypadShortcut;
            entity.Description = DialogView.Description;
        }

        protected override void UpdateEntity(AccessZone original, AccessZone modified, bool clientWins)
        {
            // The session token goes with the update alongside the original, the modified zone and
            // the clientWins flag chosen by the base.
            ZoneService.Update(original, modified, clientWins, CurrentSessionToken);
        }

        protected override IDialogPresenter CreateOptimisticConcurrencyViewPresenter()
        {
            // The concurrency dialog is built directly with null run parameters rather than
            // through the presenter manager.
            return new AccessZoneOptimisticConcurrencyViewPresenter(Services, null);
        }
    }
}
