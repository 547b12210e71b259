using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Infrastructure.Cctv.Persistance;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of CctvDevice objects.
    /// </summary>
    public class CctvDeviceCollection : BindingList<CctvDevice>
    {
        public CctvDeviceCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public CctvDeviceCollection(IList<CctvDevice> list)
            : base(list)
        {
        }
    }
}
