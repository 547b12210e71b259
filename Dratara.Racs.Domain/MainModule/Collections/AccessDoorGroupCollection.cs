using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessDoorGroup objects.
    /// </summary>
    public class AccessDoorGroupCollection : BindingList<AccessDoorGroup>
    {
    }
}
