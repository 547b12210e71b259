using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of Alarm objects.
    /// </summary>
    public class AlarmCollection : BindingList<Alarm>
    {
    }
}
