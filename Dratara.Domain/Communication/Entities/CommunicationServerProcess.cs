using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Domain.Communication.Entities
{
    /// <summary>
    /// A process a communication server runs (by its code: 1 event log observer, 4 time synchronization, 1028 remote
    /// authorization listener, 16384 alarms observer), stored for the server with its switch and parameters; whether the
    /// server runs it now is asked of the server.
    /// </summary>
    public class CommunicationServerProcess : EntityBase
    {
        public CommunicationServerProcess()
        {
            Parameters = new List<CommunicationServerProcessParameter>();
        }

        public int CommunicationServerID { get; set; }

        public string DisplayDescription { get; set; }

        public string DisplayName { get; set; }

        public bool Enable { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool IsActive { get; set; }

        public ICollection<CommunicationServerProcessParameter> Parameters { get; set; }

        public int ProcessCode { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
