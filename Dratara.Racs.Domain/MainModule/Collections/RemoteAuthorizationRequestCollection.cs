using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of RemoteAuthorizationRequest objects.
    /// </summary>
    public class RemoteAuthorizationRequestCollection : BindingList<RemoteAuthorizationRequest>
    {
        public RemoteAuthorizationRequestCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public RemoteAuthorizationRequestCollection(IList<RemoteAuthorizationRequest> list)
            : base(list)
        {
        }
    }
}
