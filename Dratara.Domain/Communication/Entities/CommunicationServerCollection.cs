using System.Collections.Generic;
using System.ComponentModel;

namespace Dratara.Domain.Communication.Entities
{
    /// <summary>
    /// A bindable list of CommunicationServer objects.
    /// </summary>
    public class CommunicationServerCollection : BindingList<CommunicationServer>
    {
        public CommunicationServerCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public CommunicationServerCollection(IList<CommunicationServer> list)
            : base(list)
        {
        }

        public void AddRange(IEnumerable<CommunicationServer> items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }
    }
}
