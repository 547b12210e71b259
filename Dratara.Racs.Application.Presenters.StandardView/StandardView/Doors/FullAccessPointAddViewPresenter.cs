/*
 * Fills the add dialog's pick lists, presets the fields from the server's template access point,
 * then builds a new AccessPoint from the dialog and inserts it through the access-point proxy.
 * FillView, ReadEntity and InsertEntity are overrides of the base add presenter. The mode lists
 * come from the shared ScheduleModeContainer instance. Schedules, directions, authorization modes
 * and the time values come from AccessDoorLookups. The lists are filled before the template is
 * applied, so the template's values can be matched against list items that already exist.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.Data.Cache;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds an access point to a controller (AddViewParameters.Id), starting from the template
    /// point's values: its modes and their schedules, times, limits and signalling.
    /// </summary>
    [ViewPresenter]
    public class FullAccessPointAddViewPresenter : EntityAddViewPresenter<IAccessPointAddView, AccessPoint>, IAccessPointAddViewPresenter, IAccessPointAddViewEvents
    {
        public FullAccessPointAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Marks this presenter's object as an access point through the shared SystemObject code.
        /// </summary>
        public override short SystemObjectCode => SystemObject.AccessPoint;

        /// <summary>
        /// Resolved again through the server proxy on every read; the presenter keeps no reference
        /// to the service.
        /// </summary>
        private IAccessPointProxyService AccessPointService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessPointProxyService>(); }
        }

        protected override bool FillView()
        {
            // Both the time-attendance modes and the authentication policies are read from this
            // one shared instance.
            var modes = ScheduleModeContainer.Instance;
            DialogView.FillTimeAttendanceModeList(modes.TimeAttendanceModes);
            // Each schedule list is filtered by type: this one gets only
            // time-attendance-mode-based schedules, and the policy schedule list two lines down
            // gets only authentication-policy-based ones.
            DialogView.FillTASchedules(AccessDoorLookups.SchedulesOf(Services, ScheduleType.TimeAttandanceModeBased));
            DialogView.FillAuthenticationPolicies(modes.AuthenticationPolicies);
            DialogView.FillAuthenticationPolicySchedules(AccessDoorLookups.SchedulesOf(Services, ScheduleType.AuthenticationPolicyBased));
            DialogView.FillAccessDirections(AccessDoorLookups.AccessDirections);
            DialogView.FillAuthorizationModes(AccessDoorLookups.AuthorizationModes);
            DialogView.FillRelinquishTimes(AccessDoorLookups.RelinquishTimes);
            DialogView.FillKeypadShortcutValues(AccessDoorLookups.KeypadShortcutValues);
            DialogView.FillFailedAttemptsTimeValues(AccessDoorLookups.FailedAttemptsTimes);
            // When the server has no template, SetDefaultValues is skipped and the dialog keeps
            // its own initial values.
            var template = AccessPointService.GetTemplate();
            if (template != null)
            {
                DialogView.SetDefaultValues(template);
            }
            // Returns true whether or not a template was found, so a missing template never stops
            // the dialog from opening.
            return true;
        }

        protected override AccessPoint ReadEntity()
        {
            // An OwnerId of 0 becomes a null controller ID, so the point is added with no
            // controller; an OwnerId of 7 is stored as 7. An empty max-failed-attempts field is
            // stored as 0. No credential data input is read here, so the new point keeps the
            // entity's default for it.
            return new AccessPoint
            {
                AccessControllerID = OwnerId == 0 ? (int?)null : OwnerId,
                Name = DialogView.PointName,
                AccompanimentTime = DialogView.AccompanimentTime,
                VerificationTime = DialogView.VerificationTime,
                LockoutRelinquishTime = DialogView.LockoutRelinquishTime,
                MaxFailedAttempts = DialogView.MaxFailedAttempts.GetValueOrDefault(),
                FailedAttemptsTime = DialogView.FailedAttemptsTime,
                ThreadLevel = DialogView.ThreadLevel,
                OccupancyUpperLimitEnforced = DialogView.OccupancyUpperLimitEnforced,
                OccupancyLowerLimitEnforced = DialogView.OccupancyLowerLimitEnforced,
                OccupancyCountAdjust = DialogView.OccupancyCountAdjust,
                AcceptTrueAPBWhenDoorRemainOpen = DialogView.AcceptTrueAPBWhenDoorRemainOpen,
                DefaultTimeAttendanceModeId = DialogView.DefaultTimeAttendanceModeId,
                TimeAttendanceScheduleId = DialogView.TimeAttendanceModeScheduleId,
                LcdMessage = DialogView.LcdMessage,
                KeypadShortcut = DialogView.KeypadShortcut,
                Description = DialogView.Description,
                AutomaticallyRegisterTimeAttendanceLoginUponPhysicalAccess = DialogView.AutomaticallyRegisterTALoginUponPhysicalAccess,
                CancelDoorOpenTooLongSignalisationAfterAccessGranted = DialogView.CancelDoorOpenTooLongSignalisationAfterAccessGranted,
                CancelForcedEntrySignalisationAfterAccessGranted = DialogView.CancelForcedEntrySignalisationAfterAccessGranted,
                AccessGrantedRequiresDoorOpening = DialogView.AccessGrantedRequiresDoorOpening,
                TwoUsers = DialogView.TwoUsers,
                DenyOnRandomCheck = DialogView.DenyOnRandomCheck,
                AuthenticationPolicyScheduleId = DialogView.AuthenticationPolicyScheduleId,
                DefaultAuthenticationPolicyId = DialogView.DefaultAuthenticationPolicyId,
                AccessDirection = DialogView.AccessDirection,
                AuthorizationMode = DialogView.AuthorizationMode,
                TimeForApproval = DialogView.TimeForApproval,
                TimeForRefusal = DialogView.TimeForRefusal,
                BuzzerSignalizationPriority = DialogView.BuzzerSignalizationPriority
            };
        }

        /// <summary>
        /// Returns whatever int the proxy's Insert gives back for the new point.
        /// </summary>
        protected override int InsertEntity(AccessPoint entity)
        {
            return AccessPointService.Insert(entity);
        }
    }
}
