using System.ComponentModel;
using Dratara.Domain.Extensibility.Entities;

namespace Dratara.Domain.Extensibility.Collections
{
    /// <summary>
    /// A bindable list of Extension objects.
    /// </summary>
    public class ExtensionCollection : BindingList<Extension>
    {
    }
}
