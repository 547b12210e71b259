using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of NetworkFunctionKey objects.
    /// </summary>
    public class NetworkFunctionKeyCollection : BindingList<NetworkFunctionKey>
    {
    }
}
