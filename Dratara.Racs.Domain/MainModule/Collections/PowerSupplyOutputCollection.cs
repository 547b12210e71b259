using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of PowerSupplyOutput objects.
    /// </summary>
    public class PowerSupplyOutputCollection : BindingList<PowerSupplyOutput>
    {
    }
}
