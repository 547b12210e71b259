using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of KoneHomeFloor objects.
    /// </summary>
    public class KoneHomeFloorCollection : BindingList<KoneHomeFloor>
    {
    }
}
