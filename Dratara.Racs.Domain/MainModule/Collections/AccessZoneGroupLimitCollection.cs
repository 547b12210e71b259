using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessZoneGroupLimit objects.
    /// </summary>
    public class AccessZoneGroupLimitCollection : BindingList<AccessZoneGroupLimit>
    {
    }
}
