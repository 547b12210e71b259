using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AlarmSystemInput objects.
    /// </summary>
    public class AlarmSystemInputCollection : BindingList<AlarmSystemInput>
    {
    }
}
