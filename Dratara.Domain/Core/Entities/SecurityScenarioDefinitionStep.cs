using Dratara.Domain.Core;

namespace Dratara.Domain.Core.Entities
{
    public class SecurityScenarioDefinitionStep : EntityBase
    {
        public byte ActionType { get; set; }

        public bool Active { get; set; }

        public bool ConfirmationRequired { get; set; }

        public int Index { get; set; }

        public string Message { get; set; }
    }
}
