using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Infrastructure.Cctv.Persistance;

namespace Dratara.Cytabex.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of CctvDeviceChannel objects.
    /// </summary>
    public class CctvDeviceChannelCollection : BindingList<CctvDeviceChannel>
    {
        public CctvDeviceChannelCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public CctvDeviceChannelCollection(IList<CctvDeviceChannel> list)
            : base(list)
        {
        }
    }
}
