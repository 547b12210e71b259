using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AlarmSystemZone objects.
    /// </summary>
    public class AlarmSystemZoneCollection : BindingList<AlarmSystemZone>
    {
    }
}
