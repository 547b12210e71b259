using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AutomationPoint objects.
    /// </summary>
    public class AutomationPointCollection : BindingList<AutomationPoint>
    {
    }
}
