using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of KonePersonCategory objects.
    /// </summary>
    public class KonePersonCategoryCollection : BindingList<KonePersonCategory>
    {
        public KonePersonCategoryCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public KonePersonCategoryCollection(IList<KonePersonCategory> list)
            : base(list)
        {
        }
    }
}
