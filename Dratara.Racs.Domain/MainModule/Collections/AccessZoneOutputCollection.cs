using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessZoneOutput objects.
    /// </summary>
    public class AccessZoneOutputCollection : BindingList<AccessZoneOutput>
    {
    }
}
