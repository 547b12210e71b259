using System.ComponentModel;
using Dratara.Domain.Security.Entities;

namespace Dratara.Domain.Security.Collections
{
    /// <summary>
    /// A bindable list of OperatorActivityLog objects.
    /// </summary>
    public class OperatorActivityLogCollection : BindingList<OperatorActivityLog>
    {
    }
}
