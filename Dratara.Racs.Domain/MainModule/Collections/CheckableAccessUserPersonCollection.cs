using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of CheckableAccessUserPerson objects.
    /// </summary>
    public class CheckableAccessUserPersonCollection : BindingList<CheckableAccessUserPerson>
    {
    }
}
