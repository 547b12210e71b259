using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessPointControlCommand objects.
    /// </summary>
    public class AccessPointControlCommandCollection : BindingList<AccessPointControlCommand>
    {
    }
}
