namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's PortProfileCollection: the access-control object of the same name.
    /// </summary>
    public class PortProfileCollection : Dratara.Racs.Domain.MainModule.Entities.PortProfileCollection
    {
    }
}
