using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of VirtualTerminalFunctionKey objects.
    /// </summary>
    public class VirtualTerminalFunctionKeyCollection : BindingList<VirtualTerminalFunctionKey>
    {
    }
}
