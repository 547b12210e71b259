using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Infrastructure.Cctv.Persistance;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of CctvDeviceChannelPresetTour objects.
    /// </summary>
    public class CctvDeviceChannelPresetTourCollection : BindingList<CctvDeviceChannelPresetTour>
    {
        public CctvDeviceChannelPresetTourCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public CctvDeviceChannelPresetTourCollection(IList<CctvDeviceChannelPresetTour> list)
            : base(list)
        {
        }
    }
}
