/*
 * Carries one user's last known location as plain settable properties with no logic. It holds the
 * user's ID and name; the access point, credential and attendance zone names; flags for which of
 * those the current operator cannot know; and whether CCTV preview and playback are available.
 */
namespace Dratara.Racs.Domain.MainModule.Helpers
{
    public class AccessUserLocationViewData
    {
        public bool IsAccessCredentialUnknownForCurrentOperator { get; set; }

        public bool IsAccessPointUnknownForCurrentOperator { get; set; }

        public bool IsAttendanceZoneMonitoringTimePassed { get; set; }

        public bool IsAttendanceZoneUnknownForCurrentOperator { get; set; }

        public bool IsCctvPlaybackAvailable { get; set; }

        public bool IsCctvPreviewAvailable { get; set; }

        public int UserID { get; set; }

        public string UserName { get; set; }

        public string AccessPointName { get; set; }

        public string AccessCredentialName { get; set; }

        /// <summary>When the user was last seen at an access point (none: never).</summary>
        public System.DateTime? LoggedOn { get; set; }

        public string AttendanceZoneName { get; set; }
    }
}
