using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessUserPersonSnapshot objects.
    /// </summary>
    public class AccessUserPersonSnapshotCollection : BindingList<AccessUserPersonSnapshot>
    {
    }
}
