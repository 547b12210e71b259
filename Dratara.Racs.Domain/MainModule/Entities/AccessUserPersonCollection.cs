using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A bindable list of AccessUserPerson objects.
    /// </summary>
    public class AccessUserPersonCollection : BindingList<AccessUserPerson>
    {
        public AccessUserPersonCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AccessUserPersonCollection(IList<AccessUserPerson> list)
            : base(list)
        {
        }

        /// <summary>
        /// Removes the item with the given identifier; nothing happens when none has it.
        /// </summary>
        public void RemoveById(int id)
        {
            var item = this.FirstOrDefault(x => x.ID == id);
            if (item != null)
            {
                Remove(item);
            }
        }

        public void AddRange(IEnumerable<AccessUserPerson> items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }
    }
}
