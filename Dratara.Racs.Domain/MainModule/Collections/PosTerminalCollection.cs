using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of PosTerminal objects.
    /// </summary>
    public class PosTerminalCollection : BindingList<PosTerminal>
    {
    }
}
