using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of VisitZone objects.
    /// </summary>
    public class VisitZoneCollection : BindingList<VisitZone>
    {
    }
}
