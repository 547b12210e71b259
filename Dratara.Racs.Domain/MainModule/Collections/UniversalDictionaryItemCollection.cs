using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of UniversalDictionaryItem objects.
    /// </summary>
    public class UniversalDictionaryItemCollection : BindingList<UniversalDictionaryItem>
    {
    }
}
