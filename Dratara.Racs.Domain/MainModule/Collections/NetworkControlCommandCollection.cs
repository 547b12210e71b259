using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of NetworkControlCommand objects.
    /// </summary>
    public class NetworkControlCommandCollection : BindingList<NetworkControlCommand>
    {
    }
}
