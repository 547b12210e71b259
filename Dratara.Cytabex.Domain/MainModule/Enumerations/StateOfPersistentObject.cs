namespace Dratara.Cytabex.Domain.MainModule.Enumerations
{
    /// <summary>
    /// The state of a list's row (its State): 4, its object was deleted by another user.
    /// </summary>
    public enum StateOfPersistentObject : byte
    {
        Normal = 0,
        WasDeletedByAnotherThread = 4
    }
}
