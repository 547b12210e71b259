using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessPointOutput objects.
    /// </summary>
    public class AccessPointOutputCollection : BindingList<AccessPointOutput>
    {
    }
}
