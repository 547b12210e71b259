using System.ComponentModel;
using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of Network objects.
    /// </summary>
    public class NetworkCollection : BindingList<Network>
    {
    }
}
