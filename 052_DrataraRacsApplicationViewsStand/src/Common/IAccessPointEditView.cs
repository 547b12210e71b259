/*
 * Edit view contract for access points. FillControls loads one existing access point, and the fill
 * methods supply lookup lists. The get-only properties return the current field values, and two
 * Lock methods act on the time attendance and authentication mode schedule selectors.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessPointEditView : IEditView, IAccessPointEditViewLocalizableElements
    {
        IAccessPointEditViewEvents EventsHandler
        {
            get;
            set;
        }

        void FillControls(AccessPoint accessPoint);
        void FillTimeAttendanceModeList(IList<TimeAttendanceMode> timeAttendanceModes);
        void FillTASchedules(IList<Schedule> schedules);
        void FillAuthenticationPolicies(IList<AuthenticationPolicy> authenticationPolicies);
        void FillAuthenticationPolicySchedules(IList<Schedule> schedules);
        /// <summary>
        /// Among the access point views shown here, only this one takes credential data inputs; the
        /// matching choice comes back through CredentialDataInputCardHolderId.
        /// </summary>
        void FillCredentialDataInputs(IList<CredentialDataInput> credentialDataInputs);
        void FillAccessDirections(IList<ListItem> accessDirections);
        void FillAuthorizationModes(IList<ListItem> authorizationModes);
        void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues);
        void FillRelinquishTimes(List<ListItem> relinquishTimeValues);
        void FillFailedAttemptsTimeValues(IEnumerable<ParameterValue> values);
        void LockTAScheduleSelection();
        void LockAuthenticationModeScheduleSelection();

        /// <summary>
        /// The getters match IAccessPointAddView with two differences: TimeAttendanceScheduleId
        /// replaces TimeAttendanceModeScheduleId, and CredentialDataInputCardHolderId is added.
        /// </summary>
        string PointName { get; }
        int? AccompanimentTime { get; }
        int? VerificationTime { get; }
        int? LockoutRelinquishTime { get; }
        int? MaxFailedAttempts { get; }
        int? FailedAttemptsTime { get; }
        byte? ThreadLevel { get; }
        bool OccupancyUpperLimitEnforced { get; }
        bool OccupancyLowerLimitEnforced { get; }
        bool OccupancyCountAdjust { get; }
        bool AcceptTrueAPBWhenDoorRemainOpen { get; }
        int? DefaultTimeAttendanceModeId { get; }
        int? TimeAttendanceScheduleId { get; }
        string LcdMessage { get; }
        /// <summary>
        /// A non-nullable short, so it always yields a number, whereas the int? identifiers can be
        /// null.
        /// </summary>
        short KeypadShortcut { get; }
        string Description { get; }
        int? DefaultAuthenticationPolicyId { get; }
        int? AuthenticationPolicyScheduleId { get; }
        bool AutomaticallyRegisterTALoginUponPhysicalAccess { get; }
        bool CancelDoorOpenTooLongSignalisationAfterAccessGranted { get; }
        bool CancelForcedEntrySignalisationAfterAccessGranted { get; }
        bool AccessGrantedRequiresDoorOpening { get; }
        bool TwoUsers { get; }
        bool DenyOnRandomCheck { get; }
        /// <summary>
        /// Access direction and authorization mode are returned as raw bytes, while their choices
        /// are supplied as ListItem lists.
        /// </summary>
        byte AccessDirection { get; }
        int? CredentialDataInputCardHolderId { get; }
        byte AuthorizationMode { get; }
        byte TimeForApproval { get; }
        byte TimeForRefusal { get; }
        byte BuzzerSignalizationPriority { get; }
    }
}
