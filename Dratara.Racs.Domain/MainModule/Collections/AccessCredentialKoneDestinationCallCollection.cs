using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessCredentialKoneDestinationCall objects.
    /// </summary>
    public class AccessCredentialKoneDestinationCallCollection : BindingList<AccessCredentialKoneDestinationCall>
    {
        public AccessCredentialKoneDestinationCallCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AccessCredentialKoneDestinationCallCollection(IList<AccessCredentialKoneDestinationCall> list)
            : base(list)
        {
        }
    }
}
