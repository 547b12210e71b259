namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's AccessPointOutputCollection: the access-control object of the same name.
    /// </summary>
    public class AccessPointOutputCollection : Dratara.Racs.Domain.MainModule.Collections.AccessPointOutputCollection
    {
    }
}
