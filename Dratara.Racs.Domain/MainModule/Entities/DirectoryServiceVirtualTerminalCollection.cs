using System.ComponentModel;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A bindable list of DirectoryServiceVirtualTerminal objects.
    /// </summary>
    public class DirectoryServiceVirtualTerminalCollection : BindingList<DirectoryServiceVirtualTerminal>
    {
    }
}
