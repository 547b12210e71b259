using System;
using Dratara.Domain.Core;

namespace Dratara.Domain.Communication.Entities
{
    /// <summary>
    /// An entry of a communication server process's log: its type (0 warning, 1 error, 2 information), time and message.
    /// </summary>
    public class CommunicationServerProcessLog : EntityBase
    {
        public int CommunicationServerProcessID { get; set; }

        public int Type { get; set; }

        public DateTime Timestamp { get; set; }

        public string Message { get; set; }
    }
}
