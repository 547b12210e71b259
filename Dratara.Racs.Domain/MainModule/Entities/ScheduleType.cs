/*
 * Kinds of schedule: policy based, event based, or attendance mode based.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum ScheduleType
    {
        AuthenticationPolicyBased,
        Event,
        TimeAttandanceModeBased,
    }
}
