using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of KoneGroupControllerGroup objects.
    /// </summary>
    public class KoneGroupControllerGroupCollection : BindingList<KoneGroupControllerGroup>
    {
    }
}
