using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of VirtualController objects.
    /// </summary>
    public class VirtualControllerCollection : BindingList<VirtualController>
    {
    }
}
