using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of DeviceObject objects.
    /// </summary>
    public class DeviceObjectCollection : BindingList<DeviceObject>
    {
        public DeviceObjectCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public DeviceObjectCollection(IList<DeviceObject> list)
            : base(list)
        {
        }
    }
}
