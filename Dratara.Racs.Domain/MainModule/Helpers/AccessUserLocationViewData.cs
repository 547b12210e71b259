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
    }
}
