using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of ImageLink objects.
    /// </summary>
    public class ImageLinkCollection : BindingList<ImageLink>
    {
    }
}
