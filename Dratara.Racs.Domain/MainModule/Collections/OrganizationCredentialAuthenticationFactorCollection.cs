using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of OrganizationCredentialAuthenticationFactor objects.
    /// </summary>
    public class OrganizationCredentialAuthenticationFactorCollection : BindingList<OrganizationCredentialAuthenticationFactor>
    {
        public OrganizationCredentialAuthenticationFactorCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public OrganizationCredentialAuthenticationFactorCollection(IList<OrganizationCredentialAuthenticationFactor> list)
            : base(list)
        {
        }
    }
}
