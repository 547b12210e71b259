/*
 * Add view contract for access points. Data goes in through SetDefaultValues and the fill methods,
 * which supply a starting access point and lookup lists. Data comes out through the get-only
 * properties, one field each, which hold the view's current values.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessPointAddView : IAddView, IAccessPointAddViewLocalizableElements
    {
        IAccessPointAddViewEvents EventsHandler
        {
            get;
            set;
        }

        /// <summary>
        /// Takes a whole AccessPoint, unlike the properties below, which each expose a single
        /// field.
        /// </summary>
        void SetDefaultValues(AccessPoint accessPoint);
        void FillTimeAttendanceModeList(IList<TimeAttendanceMode> timeAttendanceModes);
        void FillTASchedules(IList<Schedule> schedules);
        void FillAuthenticationPolicies(IList<AuthenticationPolicy> authenticationPolicies);
        void FillAuthenticationPolicySchedules(IList<Schedule> schedules);
        void FillAccessDirections(IList<ListItem> accessDirections);
        void FillAuthorizationModes(IList<ListItem> authorizationModes);
        void FillRelinquishTimes(List<ListItem> relinquishTimeValues);
        void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues);
        void FillFailedAttemptsTimeValues(IEnumerable<ParameterValue> values);

        string PointName { get; }
        /// <summary>
        /// The int? and byte? properties can return null, while the bool, byte and short properties
        /// always return a value.
        /// </summary>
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
        /// <summary>
        /// The edit view exposes the same setting as TimeAttendanceScheduleId, so shared code
        /// cannot reach both views through one property name.
        /// </summary>
        int? TimeAttendanceModeScheduleId { get; }
        string LcdMessage { get; }
        /// <summary>
        /// A non-nullable short, unlike the int? identifiers, so the view has to return some number
        /// here.
        /// </summary>
        short KeypadShortcut { get; }
        string Description { get; }
        bool AutomaticallyRegisterTALoginUponPhysicalAccess { get; }
        bool CancelDoorOpenTooLongSignalisationAfterAccessGranted { get; }
        bool CancelForcedEntrySignalisationAfterAccessGranted { get; }
        bool AccessGrantedRequiresDoorOpening { get; }
        bool TwoUsers { get; }
        bool DenyOnRandomCheck { get; }
        int? AuthenticationPolicyScheduleId { get; }
        int? DefaultAuthenticationPolicyId { get; }
        /// <summary>
        /// Access direction and authorization mode come back as raw bytes, while their choices go
        /// in as ListItem lists.
        /// </summary>
        byte AccessDirection { get; }
        byte AuthorizationMode { get; }
        byte TimeForApproval { get; }
        byte TimeForRefusal { get; }
        byte BuzzerSignalizationPriority { get; }
    }
}
