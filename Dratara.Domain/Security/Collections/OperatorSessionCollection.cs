using System.ComponentModel;
using Dratara.Domain.Security.Entities;

namespace Dratara.Domain.Security.Collections
{
    /// <summary>
    /// A bindable list of OperatorSession objects.
    /// </summary>
    public class OperatorSessionCollection : BindingList<OperatorSession>
    {
    }
}
