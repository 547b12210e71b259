using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of CompositeCommandControlCommand objects.
    /// </summary>
    public class CompositeCommandControlCommandCollection : BindingList<CompositeCommandControlCommand>
    {
    }
}
