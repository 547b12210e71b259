namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum AlarmSystemSynchronizationState
    {
        Missed,
    }
}
