using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of PerimeterZone objects.
    /// </summary>
    public class PerimeterZoneCollection : BindingList<PerimeterZone>
    {
    }
}
