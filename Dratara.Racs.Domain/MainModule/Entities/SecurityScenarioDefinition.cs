using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class SecurityScenarioDefinition : NamedEntityBase
    {
        public byte AlarmType { get; set; }

        public bool AutoShow { get; set; }

        public bool Enabled { get; set; }
    }
}
