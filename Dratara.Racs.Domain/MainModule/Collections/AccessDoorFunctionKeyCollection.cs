using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessDoorFunctionKey objects.
    /// </summary>
    public class AccessDoorFunctionKeyCollection : BindingList<AccessDoorFunctionKey>
    {
    }
}
