namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The synchronization states of a KONE object under the names its list views set them (the values of
    /// <see cref="SynchronizationState"/>): a row another user deleted is marked as missing.
    /// </summary>
    public enum SynchronizationStatesEnum : byte
    {
        NotExists = SynchronizationState.Missing
    }
}
