/*
 * Edits an existing access point. GetEntity loads it by id through the access-point proxy.
 * FillControls fills every pick list and then loads the entity into the dialog. ReadControls
 * copies the dialog back onto the entity. UpdateEntity sends the original and modified copies with
 * the clientWins flag and the session token. A concurrency presenter is supplied for the base
 * class to open, and the lists include the credential data inputs fetched from their own proxy.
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
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits an access point: its modes and their schedules, times, limits, signalling and the
    /// input that reads the card holder's data.
    /// </summary>
    [ViewPresenter]
    public class FullAccessPointEditViewPresenter : EntityEditViewPresenter<IAccessPointEditView, AccessPoint>, IAccessPointEditViewPresenter, IFullAccessPointEditViewEvents
    {
        public FullAccessPointEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObject.AccessPoint;

        /// <summary>
        /// Resolved through the server proxy on every read rather than held in a field.
        /// </summary>
        private IAccessPointProxyService AccessPointService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessPointProxyService>(); }
        }

        protected override AccessPoint GetEntity(int id)
        {
            return AccessPointService.GetById(id);
        }

        protected override void FillControls(AccessPoint entity)
        {
            var modes = ScheduleModeContainer.Instance;
            DialogView.FillTimeAttendanceModeList(modes.TimeAttendanceModes);
            DialogView.FillTASchedules(AccessDoorLookups.SchedulesOf(Services, ScheduleType.TimeAttandanceModeBased));
            DialogView.FillAuthenticationPolicies(modes.AuthenticationPolicies);
            DialogView.FillAuthenticationPolicySchedules(AccessDoorLookups.SchedulesOf(Services, ScheduleType.AuthenticationPolicyBased));
            // The credential data inputs are fetched from the server each time the controls are
            // filled. They are filled before FillControls so the entity's input can be matched to
            // an item in the list.
            DialogView.FillCredentialDataInputs(Services.GetService<IServerProxy>().GetService<ICredentialDataInputProxyService>().GetAll());
            DialogView.FillAccessDirections(AccessDoorLookups.AccessDirections);
            DialogView.FillAuthorizationModes(AccessDoorLookups.AuthorizationModes);
            DialogView.FillKeypadShortcutValues(AccessDoorLookups.KeypadShortcutValues);
            DialogView.FillRelinquishTimes(AccessDoorLookups.RelinquishTimes);
            DialogView.FillFailedAttemptsTimeValues(AccessDoorLookups.FailedAttemptsTimes);
            // Comes last, so every value the entity carries lands in a list that is already
            // filled.
            DialogView.FillControls(entity);
        }

        /// <summary>
        /// Overwrites each listed property of the entity it is given with the dialog's value.
        /// Properties not set here keep the values they were loaded with.
        /// </summary>
        protected override void ReadControls(AccessPoint entity)
        {
            entity.Name = DialogView.PointName;
            entity.AccompanimentTime = DialogView.AccompanimentTime;
            entity.VerificationTime = DialogView.VerificationTime;
            entity.LockoutRelinquishTime = DialogView.LockoutRelinquishTime;
            // An empty field is stored as 0, replacing any earlier count.
            entity.MaxFailedAttempts = DialogView.MaxFailedAttempts.GetValueOrDefault();
            entity.FailedAttemptsTime = DialogView.FailedAttemptsTime;
            entity.ThreadLevel = DialogView.ThreadLevel;
            entity.OccupancyUpperLimitEnforced = DialogView.OccupancyUpperLimitEnforced;
            entity.OccupancyLowerLimitEnforced = DialogView.OccupancyLowerLimitEnforced;
            entity.OccupancyCountAdjust = DialogView.OccupancyCountAdjust;
            entity.AcceptTrueAPBWhenDoorRemainOpen = DialogView.AcceptTrueAPBWhenDoorRemainOpen;
            entity.DefaultTimeAttendanceModeId = DialogView.DefaultTimeAttendanceModeId;
            entity.TimeAttendanceScheduleId = DialogView.TimeAttendanceScheduleId;
            entity.LcdMessage = DialogView.LcdMessage;
            entity.KeypadShortcut = DialogView.KeypadShortcut;
            entity.Description = DialogView.Description;
            entity.DefaultAuthenticationPolicyId = DialogView.DefaultAuthenticationPolicyId;
            entity.AuthenticationPolicyScheduleId = DialogView.AuthenticationPolicyScheduleId;
            entity.AutomaticallyRegisterTimeAttendanceLoginUponPhysicalAccess = DialogView.AutomaticallyRegisterTALoginUponPhysicalAccess;
            entity.CancelDoorOpenTooLongSignalisationAfterAccessGranted = DialogView.CancelDoorOpenTooLongSignalisationAfterAccessGranted;
            entity.CancelForcedEntrySignalisationAfterAccessGranted = DialogView.CancelForcedEntrySignalisationAfterAccessGranted;
            entity.AccessGrantedRequiresDoorOpening = DialogView.AccessGrantedRequiresDoorOpening;
            entity.TwoUsers = DialogView.TwoUsers;
            entity.DenyOnRandomCheck = DialogView.DenyOnRandomCheck;
            entity.AccessDirection = DialogView.AccessDirection;
            // Only the edit dialog reads this input; the add presenter leaves it at the entity's
            // default.
            entity.CredentialDataInputWithCardHolderID = DialogView.CredentialDataInputCardHolderId;
            entity.AuthorizationMode = DialogView.AuthorizationMode;
            entity.TimeForApproval = DialogView.TimeForApproval;
            entity.TimeForRefusal = DialogView.TimeForRefusal;
            entity.BuzzerSignalizationPriority = DialogView.BuzzerSignalizationPriority;
        }

        /// <summary>
        /// Unlike the zone update, this passes CurrentSessionToken along with both copies.
        /// </summary>
        protected override void UpdateEntity(AccessPoint original, AccessPoint modified, bool clientWins)
        {
            AccessPointService.Update(original, modified, clientWins, CurrentSessionToken);
        }

        /// <summary>
        /// Builds a new concurrency presenter with null run parameters on each call.
        /// </summary>
        protected override IDialogPresenter CreateOptimisticConcurrencyViewPresenter()
        {
            return new AccessPointOptimisticConcurrencyViewPresenter(Services, null);
        }
    }
}
