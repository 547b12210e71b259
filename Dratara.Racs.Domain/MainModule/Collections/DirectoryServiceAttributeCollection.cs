using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of DirectoryServiceAttribute objects.
    /// </summary>
    public class DirectoryServiceAttributeCollection : BindingList<DirectoryServiceAttribute>
    {
    }
}
