using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of GlobalAccessZone objects.
    /// </summary>
    public class GlobalAccessZoneCollection : BindingList<GlobalAccessZone>
    {
    }
}
