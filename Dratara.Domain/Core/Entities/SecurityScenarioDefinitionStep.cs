using Dratara.Domain.Core;

namespace Dratara.Domain.Core.Entities
{
    public class SecurityScenarioDefinitionStep : EntityBase
    {
        public byte ActionType { get; set; }

        public bool Active { get; set; }

        public bool ConfirmationRequired { get; set; }

        public byte Index { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// The security scenario definition the step is of.
        /// </summary>
        public int SecurityScenarioDefinitionID { get; set; }
    }
}
