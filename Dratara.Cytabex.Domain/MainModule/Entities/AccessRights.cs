namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's AccessRights: the access-control object of the same name.
    /// </summary>
    public class AccessRights : Dratara.Racs.Domain.MainModule.Entities.AccessRights
    {
    }
}
