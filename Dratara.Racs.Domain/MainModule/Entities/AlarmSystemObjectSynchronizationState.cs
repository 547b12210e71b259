namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum AlarmSystemObjectSynchronizationState
    {
        Missing,
    }
}
