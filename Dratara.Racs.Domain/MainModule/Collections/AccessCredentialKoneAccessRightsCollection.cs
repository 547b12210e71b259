using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessCredentialKoneAccessRights objects.
    /// </summary>
    public class AccessCredentialKoneAccessRightsCollection : BindingList<AccessCredentialKoneAccessRights>
    {
        public AccessCredentialKoneAccessRightsCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AccessCredentialKoneAccessRightsCollection(IList<AccessCredentialKoneAccessRights> list)
            : base(list)
        {
        }
    }
}
