using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of PowerSupplyFunctionKey objects.
    /// </summary>
    public class PowerSupplyFunctionKeyCollection : BindingList<PowerSupplyFunctionKey>
    {
    }
}
