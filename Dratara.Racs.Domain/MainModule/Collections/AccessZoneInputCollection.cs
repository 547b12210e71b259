using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessZoneInput objects.
    /// </summary>
    public class AccessZoneInputCollection : BindingList<AccessZoneInput>
    {
    }
}
