using System.Collections.Generic;
using System.ComponentModel;

namespace Dratara.Domain.Communication.Entities
{
    /// <summary>
    /// A bindable list of CommunicationServerProcessLog objects.
    /// </summary>
    public class CommunicationServerProcessLogCollection : BindingList<CommunicationServerProcessLog>
    {
        public CommunicationServerProcessLogCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public CommunicationServerProcessLogCollection(IList<CommunicationServerProcessLog> list)
            : base(list)
        {
        }
    }
}
