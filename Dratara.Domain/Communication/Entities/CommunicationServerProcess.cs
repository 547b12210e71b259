using System.Collections.Generic;

namespace Dratara.Domain.Communication.Entities
{
    public class CommunicationServerProcess
    {
        public string DisplayDescription { get; set; }

        public string DisplayName { get; set; }

        public bool Enable { get; set; }

        public ICollection<CommunicationServerProcessParameter> Parameters { get; set; }

        public int ProcessCode { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
