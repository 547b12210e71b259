using System.Collections.Generic;
using System.ComponentModel;

namespace Dratara.Domain.Communication.Entities
{
    /// <summary>
    /// A bindable list of CommunicationServerProcess objects.
    /// </summary>
    public class CommunicationServerProcessCollection : BindingList<CommunicationServerProcess>
    {
        public CommunicationServerProcessCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public CommunicationServerProcessCollection(IList<CommunicationServerProcess> list)
            : base(list)
        {
        }
    }
}
