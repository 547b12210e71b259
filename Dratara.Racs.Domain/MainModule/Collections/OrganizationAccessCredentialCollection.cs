using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of OrganizationAccessCredential objects.
    /// </summary>
    public class OrganizationAccessCredentialCollection : BindingList<OrganizationAccessCredential>
    {
        public OrganizationAccessCredentialCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public OrganizationAccessCredentialCollection(IList<OrganizationAccessCredential> list)
            : base(list)
        {
        }
    }
}
