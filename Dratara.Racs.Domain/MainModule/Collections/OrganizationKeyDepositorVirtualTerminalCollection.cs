using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of OrganizationKeyDepositorVirtualTerminal objects.
    /// </summary>
    public class OrganizationKeyDepositorVirtualTerminalCollection : BindingList<OrganizationKeyDepositorVirtualTerminal>
    {
    }
}
