namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A person added through the short (lite) form, whose add view shows its default values.
    /// </summary>
    public class LiteAccessUserPerson
    {
    }
}
