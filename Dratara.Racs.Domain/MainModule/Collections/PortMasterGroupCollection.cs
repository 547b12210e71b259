using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of PortMasterGroup objects.
    /// </summary>
    public class PortMasterGroupCollection : BindingList<PortMasterGroup>
    {
    }
}
