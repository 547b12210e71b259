using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessDoorInput objects.
    /// </summary>
    public class AccessDoorInputCollection : BindingList<AccessDoorInput>
    {
    }
}
