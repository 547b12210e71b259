using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of FireProtectionSystemVirtualTerminal objects.
    /// </summary>
    public class FireProtectionSystemVirtualTerminalCollection : BindingList<FireProtectionSystemVirtualTerminal>
    {
    }
}
