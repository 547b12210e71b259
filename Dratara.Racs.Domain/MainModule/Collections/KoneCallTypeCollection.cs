using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of KoneCallType objects.
    /// </summary>
    public class KoneCallTypeCollection : BindingList<KoneCallType>
    {
        public KoneCallTypeCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public KoneCallTypeCollection(IList<KoneCallType> list)
            : base(list)
        {
        }
    }
}
