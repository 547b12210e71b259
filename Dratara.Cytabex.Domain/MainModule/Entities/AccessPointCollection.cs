namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's AccessPointCollection: the access-control object of the same name.
    /// </summary>
    public class AccessPointCollection : Dratara.Racs.Domain.MainModule.Entities.AccessPointCollection
    {
    }
}
