using System.Collections.Generic;
using System.ComponentModel;

namespace Dratara.Domain.Communication.Entities
{
    /// <summary>
    /// A bindable list of CommunicationProcessLog objects.
    /// </summary>
    public class CommunicationProcessLogCollection : BindingList<CommunicationProcessLog>
    {
        public CommunicationProcessLogCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public CommunicationProcessLogCollection(IList<CommunicationProcessLog> list)
            : base(list)
        {
        }
    }
}
