using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AlarmSystemUser objects.
    /// </summary>
    public class AlarmSystemUserCollection : BindingList<AlarmSystemUser>
    {
    }
}
