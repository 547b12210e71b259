using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of KoneCallType objects.
    /// </summary>
    public class KoneCallTypeCollection : BindingList<KoneCallType>
    {
    }
}
