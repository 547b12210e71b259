using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Infrastructure.Cctv.Persistance;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of CctvDeviceChannelPreset objects.
    /// </summary>
    public class CctvDeviceChannelPresetCollection : BindingList<CctvDeviceChannelPreset>
    {
        public CctvDeviceChannelPresetCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public CctvDeviceChannelPresetCollection(IList<CctvDeviceChannelPreset> list)
            : base(list)
        {
        }
    }
}
