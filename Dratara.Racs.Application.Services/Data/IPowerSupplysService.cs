using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The members of the service of the power supplies that the power supply's tree node reaches
    /// (its proxy service derives from this interface).
    /// </summary>
    public interface IPowerSupplysService
    {
        PowerSupply GetById(int id);

        PowerSupply GetTreeListItemById(int id);

        IList<PowerSupplyInput> GetPowerSupplyInputs(int powerSupplyId);

        IList<PowerSupplyOutput> GetPowerSupplyOutputs(int powerSupplyId);
    }
}
