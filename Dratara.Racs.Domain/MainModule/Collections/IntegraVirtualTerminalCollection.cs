using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of IntegraVirtualTerminal objects.
    /// </summary>
    public class IntegraVirtualTerminalCollection : BindingList<IntegraVirtualTerminal>
    {
    }
}
