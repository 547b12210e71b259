namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's BasicAccessRightsRule: the access-control object of the same name.
    /// </summary>
    public class BasicAccessRightsRule : Dratara.Racs.Domain.MainModule.Entities.BasicAccessRightsRule
    {
    }
}
