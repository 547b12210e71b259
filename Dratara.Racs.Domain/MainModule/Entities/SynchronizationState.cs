namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum SynchronizationState
    {
        MissedConfiguration,
        Missing,
        NotExistOnPhysicalSide,
        Yes,
        ResyncRequired,
    }
}
