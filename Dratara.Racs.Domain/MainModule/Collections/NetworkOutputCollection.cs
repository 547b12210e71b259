using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of NetworkOutput objects.
    /// </summary>
    public class NetworkOutputCollection : BindingList<NetworkOutput>
    {
    }
}
