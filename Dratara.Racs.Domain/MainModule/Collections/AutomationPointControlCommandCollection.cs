using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AutomationPointControlCommand objects.
    /// </summary>
    public class AutomationPointControlCommandCollection : BindingList<AutomationPointControlCommand>
    {
    }
}
