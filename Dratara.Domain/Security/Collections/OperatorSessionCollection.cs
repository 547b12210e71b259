using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Domain.Security.Entities;

namespace Dratara.Domain.Security.Collections
{
    /// <summary>
    /// A bindable list of operator sessions.
    /// </summary>
    public class OperatorSessionCollection : BindingList<Session>
    {
        public OperatorSessionCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public OperatorSessionCollection(IList<Session> list)
            : base(list)
        {
        }
    }
}
