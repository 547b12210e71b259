using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of OrganizationCommunicationServer objects.
    /// </summary>
    public class OrganizationCommunicationServerCollection : BindingList<OrganizationCommunicationServer>
    {
        public OrganizationCommunicationServerCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public OrganizationCommunicationServerCollection(IList<OrganizationCommunicationServer> list)
            : base(list)
        {
        }
    }
}
