using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of Display objects.
    /// </summary>
    public class DisplayCollection : BindingList<Display>
    {
    }
}
