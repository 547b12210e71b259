using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Domain.Security.Entities;

namespace Dratara.Domain.Security.Collections
{
    /// <summary>
    /// A bindable list of OperatorActivityLog objects.
    /// </summary>
    public class OperatorActivityLogCollection : BindingList<OperatorActivityLog>
    {
        public OperatorActivityLogCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public OperatorActivityLogCollection(IList<OperatorActivityLog> list)
            : base(list)
        {
        }
    }
}
