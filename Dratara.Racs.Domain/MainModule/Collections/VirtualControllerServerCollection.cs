using System.ComponentModel;
using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of VirtualControllerServer objects.
    /// </summary>
    public class VirtualControllerServerCollection : BindingList<VirtualControllerServer>
    {
    }
}
