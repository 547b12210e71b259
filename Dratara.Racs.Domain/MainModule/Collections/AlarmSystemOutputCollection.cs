using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AlarmSystemOutput objects.
    /// </summary>
    public class AlarmSystemOutputCollection : BindingList<AlarmSystemOutput>
    {
    }
}
