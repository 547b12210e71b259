using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported power supply's values onto a new power supply.
    /// </summary>
    public class PowerSupplyMapper : DataMapper<PowerSupplyData, PowerSupply>, IPowerSupplyMapper
    {
    }
}
