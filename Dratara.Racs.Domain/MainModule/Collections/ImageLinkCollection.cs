using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Infrastructure.Cctv.Persistance;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of ImageLink objects.
    /// </summary>
    public class ImageLinkCollection : BindingList<ImageLink>
    {
        public ImageLinkCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public ImageLinkCollection(IList<ImageLink> list)
            : base(list)
        {
        }
    }
}
