using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of OtisVirtualTerminal objects.
    /// </summary>
    public class OtisVirtualTerminalCollection : BindingList<OtisVirtualTerminal>
    {
    }
}
