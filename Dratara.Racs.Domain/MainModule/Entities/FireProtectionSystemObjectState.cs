/*
 * Named states for fire protection system objects, numbered implicitly from 0 in declaration
 * order: AlarmByDetector is 0 and Unknown is 16, so inserting a member shifts every later value.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum FireProtectionSystemObjectState
    {
        AlarmByDetector,
        AlarmByHandDetector,
        AlarmReset,
        AlarmTestByDetector,
        AlarmTestByHandDetector,
        AlarmZoneBlocked,
        BlockOnDetector,
        BlockOnHandDetector,
        FireAlarm,
        FireAlarmLocal,
        FireExiting,
        FireExitingLocal,
        NA,
        Normal,
        PartialState,
        Safe,
        Unknown,
    }
}
