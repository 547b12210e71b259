using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessUserVisitor objects.
    /// </summary>
    public class AccessUserVisitorCollection : BindingList<AccessUserVisitor>
    {
        public AccessUserVisitorCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AccessUserVisitorCollection(IList<AccessUserVisitor> list)
            : base(list)
        {
        }

        public void AddRange(IEnumerable<AccessUserVisitor> items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }
    }
}
