using Dratara.Domain.EventLog.Entities;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// An event that starts a security scenario definition.
    /// </summary>
    public class SecurityScenarioDefinitionEvent
    {
        public int ScenarioDefinitionID { get; set; }

        public int EventCode { get; set; }

        public Event Event { get; set; }
    }
}
