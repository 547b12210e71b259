/*
 * Collects a new access zone in a dialog and inserts it through the access zone proxy service.
 * FillView fetches the schedule list once and reuses it for the reset, credential reset and
 * activity lists. It shows and enables the group-limited option, copies in the template zone's
 * values when the server returns a template, and then applies the group-limited rule once, so the
 * dialog opens in a consistent state. ReadEntity builds the zone from the dialog fields, and
 * InsertEntity returns the ID that the service gives back. The rule also runs again each time the
 * operator toggles the group-limited option.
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
    /// Adds an access zone to a controller (AddViewParameters.Id), starting from the template
    /// zone's values. The credential reset schedules apply to a group-limited zone only.
    /// </summary>
    [ViewPresenter]
    public class AccessZoneAddViewPresenter : EntityAddViewPresenter<IAccessZoneAddView, AccessZone>, IAccessZoneAddViewPresenter, IAccessZoneAddViewEvents
    {
        public AccessZoneAddViewPresenter(IServiceProvider services, string viewRunParameters)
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

        protected override bool FillView()
        {
            // One server call serves the three schedule lists below.
            var schedules = Services.GetService<IServerProxy>().GetService<IScheduleProxyService>().GetAllListItems();
            DialogView.FillControls(AccessDoorLookups.PassbackModes);
            DialogView.FillResetSchedules(schedules);
            DialogView.FillCredentialResetSchedule(schedules);
            DialogView.FillActivitySchedules(schedules);
            DialogView.FillKeypadShortcutValues(AccessDoorLookups.KeypadShortcutValues);
            DialogView.ShowIsGroupLimitedZoneOption();
            DialogView.EnableIsGroupLimitedZoneOption();
            DialogView.ShowGroupCredentialResetSchedules();
            // When no template comes back, the dialog keeps its own initial values.
            var template = ZoneService.GetTemplate();
            if (template != null)
            {
                DialogView.SetDefaultValues(template);
            }
            // Runs after SetDefaultValues because the template may set the group-limited flag.
            // Without this call, the credential reset schedules would stay enabled or disabled
            // regardless of that flag until the operator toggled it.
            OnGroupLimitedZoneCheckedChanged();
            return true;
        }

        /// <summary>
        /// Enables the credential reset schedules only while the zone is group-limited. When the
        /// option is off, it also calls SetNullCredentialResetSchedules, so earlier choices are
        /// cleared before ReadEntity reads the dialog.
        /// </summary>
        public void OnGroupLimitedZoneCheckedChanged()
        {
            DialogView.EnableIsCredentialResetSchedules(DialogView.IsGroupLimitedZone);
            if (!DialogView.IsGroupLimitedZone)
            {
                DialogView.SetNullCredentialResetSchedules();
            }
        }

        protected override AccessZone ReadEntity()
        {
            // An OwnerId of 0 gives a null controller, while OwnerId 5 gives controller 5. Blank
            // nullable fields fall back to their default: an empty upper limit or passback timeout
            // is stored as 0.
            return new AccessZone
            {
                AccessControllerID = OwnerId == 0 ? (int?)null : OwnerId,
                Name = DialogView.ZoneName,
                IsGroupLimitedZone = DialogView.IsGroupLimitedZone,
                OccupancyUpperLimit = DialogView.OccupancyUpperLimit.GetValueOrDefault(),
                OccupancyLowerLimit = DialogView.OccupancyLowerLimit.GetValueOrDefault(),
                OccupancyUpperLimitInPrealarm = DialogView.OccupancyUpperLimitInPrealarm,
                OccupancyLowerLimitInPrealarm = DialogView.OccupancyLowerLimitInPrealarm,
                OccupancyResetScheduleID = DialogView.OccupancyResetScheduleID,
                CredentialUseRemainingResetScheduleID = DialogView.CredentialUseRemainingResetScheduleID,
                CredentialDaysRemainingResetScheduleID = DialogView.CredentialDaysRemainingResetScheduleID,
                CredentialAbsenteeTimeResetScheduleID = DialogView.CredentialAbsenteeTimeResetScheduleID,
                PassbackResetScheduleID = DialogView.PassbackResetScheduleID,
                PassbackActivityScheduleID = DialogView.PassbackActivityScheduleID,
                PassbackMode = DialogView.PassbackMode,
                PassbackTimeout = DialogView.PassbackTimeout.GetValueOrDefault(),
                NeighbourhoodEntryCheck = DialogView.NeighbourhoodEntryCheck,
                NeighbourhoodExitCheck = DialogView.NeighbourhoodExitCheck,
                LcdMessage = DialogView.LcdMessage,
                KeypadShortcut = DialogView.KeypadShortcut,
                Description = DialogView.Description
            };
        }

        protected override int InsertEntity(AccessZone entity)
        {
            // The returned value is whatever ID the insert call reports for the new zone.
            return ZoneService.Insert(entity);
        }
    }
}
