using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of PowerSupply objects.
    /// </summary>
    public class PowerSupplyCollection : BindingList<PowerSupply>
    {
    }
}
