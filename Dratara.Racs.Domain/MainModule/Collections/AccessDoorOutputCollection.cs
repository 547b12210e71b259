using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessDoorOutput objects.
    /// </summary>
    public class AccessDoorOutputCollection : BindingList<AccessDoorOutput>
    {
    }
}
