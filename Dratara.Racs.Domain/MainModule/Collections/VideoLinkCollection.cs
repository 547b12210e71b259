using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Infrastructure.Cctv.Persistance;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of VideoLink objects.
    /// </summary>
    public class VideoLinkCollection : BindingList<VideoLink>
    {
        public VideoLinkCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public VideoLinkCollection(IList<VideoLink> list)
            : base(list)
        {
        }
    }
}
