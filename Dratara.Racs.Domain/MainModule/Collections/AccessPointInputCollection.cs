using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessPointInput objects.
    /// </summary>
    public class AccessPointInputCollection : BindingList<AccessPointInput>
    {
    }
}
