using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AlarmZoneOutput objects.
    /// </summary>
    public class AlarmZoneOutputCollection : BindingList<AlarmZoneOutput>
    {
    }
}
