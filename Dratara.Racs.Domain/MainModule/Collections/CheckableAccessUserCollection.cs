using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of CheckableAccessUser objects.
    /// </summary>
    public class CheckableAccessUserCollection : BindingList<CheckableAccessUser>
    {
    }
}
