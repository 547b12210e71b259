namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// An access right as a user holds it (own or inherited), in the list whose legend shows where
    /// the rights come from.
    /// </summary>
    public class UserAccessRight
    {
    }
}
