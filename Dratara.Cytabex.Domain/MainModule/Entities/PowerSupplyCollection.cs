namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's PowerSupplyCollection: the access-control object of the same name.
    /// </summary>
    public class PowerSupplyCollection : Dratara.Racs.Domain.MainModule.Collections.PowerSupplyCollection
    {
    }
}
