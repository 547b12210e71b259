namespace Dratara.Domain.Security.Entities
{
    /// <summary>
    /// The disable state codes of a session's Status.
    /// </summary>
    public enum DisableStates
    {
        Enabled = 0,
        Disabled = 1
    }
}
