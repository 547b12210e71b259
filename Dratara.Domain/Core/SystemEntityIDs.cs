namespace Dratara.Domain.Core
{
    /// <summary>
    /// IDs with a meaning of their own: an ID no object has yet (an entity's ID before it is stored).
    /// </summary>
    public enum SystemEntityIDs
    {
        Uninitialized = 0,
    }
}
