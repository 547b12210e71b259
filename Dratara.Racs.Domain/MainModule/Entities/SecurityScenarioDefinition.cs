using System.Collections.Generic;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class SecurityScenarioDefinition : NamedEntityBase
    {
        public byte AlarmType { get; set; }

        public bool AutoShow { get; set; }

        public bool Enabled { get; set; }

        /// <summary>
        /// The events that start the scenario.
        /// </summary>
        public ICollection<Event> Events { get; set; }

        /// <summary>
        /// The communication servers assigned to the scenario.
        /// </summary>
        public ICollection<CommunicationServer> CommunicationServers { get; set; }
    }
}
