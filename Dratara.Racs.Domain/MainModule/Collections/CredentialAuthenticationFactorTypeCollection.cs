using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of CredentialAuthenticationFactorType objects.
    /// </summary>
    public class CredentialAuthenticationFactorTypeCollection : BindingList<CredentialAuthenticationFactorType>
    {
        public CredentialAuthenticationFactorTypeCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public CredentialAuthenticationFactorTypeCollection(IList<CredentialAuthenticationFactorType> list)
            : base(list)
        {
        }
    }
}
