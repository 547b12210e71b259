using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of Feeder objects.
    /// </summary>
    public class FeederCollection : BindingList<Feeder>
    {
    }
}
