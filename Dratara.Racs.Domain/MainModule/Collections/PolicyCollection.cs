using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of Policy objects.
    /// </summary>
    public class PolicyCollection : BindingList<Policy>
    {
    }
}
