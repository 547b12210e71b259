using System.Collections.Generic;
using System.ComponentModel;

namespace Dratara.Domain.Communication.Entities
{
    /// <summary>
    /// A bindable list of CommunicationProcess objects.
    /// </summary>
    public class CommunicationProcessCollection : BindingList<CommunicationProcess>
    {
        public CommunicationProcessCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public CommunicationProcessCollection(IList<CommunicationProcess> list)
            : base(list)
        {
        }
    }
}
