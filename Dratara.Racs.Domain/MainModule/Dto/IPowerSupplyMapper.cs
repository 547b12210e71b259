using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns a power supply as imported into the object the importer stores.
    /// </summary>
    public interface IPowerSupplyMapper
    {
        PowerSupply Map(PowerSupplyData powerSupplyData);
    }
}
