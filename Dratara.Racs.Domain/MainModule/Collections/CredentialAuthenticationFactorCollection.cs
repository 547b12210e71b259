using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of CredentialAuthenticationFactor objects.
    /// </summary>
    public class CredentialAuthenticationFactorCollection : BindingList<CredentialAuthenticationFactor>
    {
        public CredentialAuthenticationFactorCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public CredentialAuthenticationFactorCollection(IList<CredentialAuthenticationFactor> list)
            : base(list)
        {
        }
    }
}
