using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessRule objects.
    /// </summary>
    public class AccessRuleCollection : BindingList<AccessRule>
    {
        public AccessRuleCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AccessRuleCollection(IList<AccessRule> list)
            : base(list)
        {
        }
    }
}
