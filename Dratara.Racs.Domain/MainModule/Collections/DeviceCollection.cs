using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of Device objects.
    /// </summary>
    public class DeviceCollection : BindingList<Device>
    {
        public DeviceCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public DeviceCollection(IList<Device> list)
            : base(list)
        {
        }
    }
}
