using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of KoneAccessRights objects.
    /// </summary>
    public class KoneAccessRightsCollection : BindingList<KoneAccessRights>
    {
    }
}
