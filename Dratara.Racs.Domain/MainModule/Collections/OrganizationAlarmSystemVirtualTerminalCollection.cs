using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of OrganizationAlarmSystemVirtualTerminal objects.
    /// </summary>
    public class OrganizationAlarmSystemVirtualTerminalCollection : BindingList<OrganizationAlarmSystemVirtualTerminal>
    {
    }
}
