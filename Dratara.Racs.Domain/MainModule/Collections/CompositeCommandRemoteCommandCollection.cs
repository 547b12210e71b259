using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of CompositeCommandRemoteCommand objects.
    /// </summary>
    public class CompositeCommandRemoteCommandCollection : BindingList<CompositeCommandRemoteCommand>
    {
    }
}
