using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of KeyDepositorVirtualTerminal objects.
    /// </summary>
    public class KeyDepositorVirtualTerminalCollection : BindingList<KeyDepositorVirtualTerminal>
    {
    }
}
