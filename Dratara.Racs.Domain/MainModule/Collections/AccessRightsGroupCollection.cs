using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessRightsGroup objects.
    /// </summary>
    public class AccessRightsGroupCollection : BindingList<AccessRightsGroup>
    {
    }
}
