/*
 * Texts for the full access point details view: labels for the schedule, zones, lockout, failed
 * attempts, thread level, occupancy limits and options, plus tab and group captions.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Unlike the add view's texts, this does not extend the shared access point localizable
    /// elements.
    /// </summary>
    public interface IFullAccessPointDetailsViewLocalizableElements
    {
        string LabelTASchedule { set; }
        string LabelTAScheduleNullText { set; }
        string LabelZoneTo { set; }
        string LabelZoneFrom { set; }
        string LabelInternalZone { set; }
        string LabelAlarmZone { set; }
        string LabelLockoutRelinquishTime { set; }
        string LabelMaxFailedAttempts { set; }
        string LabelFailedAttemptsTime { set; }
        string LabelFailedAttemptsTimeNullText { set; }
        string LabelThreadLevel { set; }
        string LabelOccupancyLowerLimitEnforced { set; }
        string LabelOccupancyUpperLimitEnforced { set; }
        string LabelOccupancyCountAdjust { set; }
        string LabelAcceptTrueAPBWhenDoorRemainOpen { set; }
        string GroupOptionsText { set; }
        string TabDescription { set; }
        string GroupZonesText { set; }
        /// <summary>
        /// The four zone none texts can be read as well as set, unlike the labels above.
        /// </summary>
        string ZoneToNoneText { get; set; }
        string ZoneFromNoneText { get; set; }
        string InternalZoneNoneText { get; set; }
        string AlarmZoneNoneText { get; set; }
    }
}
