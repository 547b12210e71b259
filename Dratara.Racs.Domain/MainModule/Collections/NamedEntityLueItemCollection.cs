using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of lookup editor items.
    /// </summary>
    public class NamedEntityLueItemCollection : BindingList<NamedEntityLueItem>
    {
        public NamedEntityLueItemCollection(IList<NamedEntityLueItem> list)
            : base(list)
        {
        }

        /// <summary>
        /// The items after an empty one (no ID, no name), so that no object may be chosen.
        /// </summary>
        public static NamedEntityLueItemCollection GetNAmedEntityLueCollectionWithEmptyItem(IEnumerable<NamedEntityLueItem> items)
        {
            var list = new List<NamedEntityLueItem> { new NamedEntityLueItem() };
            list.AddRange(items);
            return new NamedEntityLueItemCollection(list);
        }
    }
}
