using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A bindable list of KoneTurnstileDisplay objects.
    /// </summary>
    public class KoneTurnstileDisplayCollection : BindingList<KoneTurnstileDisplay>
    {
        public KoneTurnstileDisplayCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public KoneTurnstileDisplayCollection(IList<KoneTurnstileDisplay> list)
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
