using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of UniversalDictionaryItem objects.
    /// </summary>
    public class UniversalDictionaryItemCollection : BindingList<UniversalDictionaryItem>
    {
        public UniversalDictionaryItemCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public UniversalDictionaryItemCollection(IList<UniversalDictionaryItem> list)
            : base(list)
        {
        }
    }
}
