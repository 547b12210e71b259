using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of CheckableAccessCredential objects.
    /// </summary>
    public class CheckableAccessCredentialCollection : BindingList<CheckableAccessCredential>
    {
        public CheckableAccessCredentialCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public CheckableAccessCredentialCollection(IList<CheckableAccessCredential> list)
            : base(list)
        {
        }
    }
}
