namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's AccessUserPersonCollection: the access-control object of the same name.
    /// </summary>
    public class AccessUserPersonCollection : Dratara.Racs.Domain.MainModule.Entities.AccessUserPersonCollection
    {
    }
}
