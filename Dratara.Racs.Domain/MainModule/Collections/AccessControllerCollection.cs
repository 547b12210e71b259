using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessController objects.
    /// </summary>
    public class AccessControllerCollection : BindingList<AccessController>
    {
    }
}
