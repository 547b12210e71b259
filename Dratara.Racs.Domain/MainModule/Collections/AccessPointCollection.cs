using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessPoint objects.
    /// </summary>
    public class AccessPointCollection : BindingList<AccessPoint>
    {
        public AccessPointCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AccessPointCollection(IList<AccessPoint> list)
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
    }
}
