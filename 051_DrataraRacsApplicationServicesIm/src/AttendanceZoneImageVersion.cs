/*
 * Defines three constants numbered 0 to 2; an unset value equals Report.
 */
namespace Dratara.Racs.Application.Services.Images
{
    public enum AttendanceZoneImageVersion
    {
        Report,
        Monitor,
        TAStatusMonitor
    }
}
