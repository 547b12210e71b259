using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AuthenticationPolicy objects.
    /// </summary>
    public class AuthenticationPolicyCollection : BindingList<AuthenticationPolicy>
    {
        public AuthenticationPolicyCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AuthenticationPolicyCollection(IList<AuthenticationPolicy> list)
            : base(list)
        {
        }
    }
}
