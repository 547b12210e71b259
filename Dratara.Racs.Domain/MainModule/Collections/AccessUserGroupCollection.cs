using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessUserGroup objects.
    /// </summary>
    public class AccessUserGroupCollection : BindingList<AccessUserGroup>
    {
        public AccessUserGroupCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AccessUserGroupCollection(IList<AccessUserGroup> list)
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

        public bool RaiseListChangedEvents { get; set; }
    }
}
