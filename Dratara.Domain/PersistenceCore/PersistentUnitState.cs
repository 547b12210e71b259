namespace Dratara.PersistenceCore.Enum
{
    /// <summary>
    /// The states of a list row's object under the name the organization's door and automation point lists mark a row
    /// with (its State byte): one another user removed shows as 4, as the other lists have it.
    /// </summary>
    public enum PersistentUnitState : byte
    {
        PendingSave_RemovedByOtherUser = 4
    }
}
