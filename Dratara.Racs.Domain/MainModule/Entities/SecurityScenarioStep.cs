/*
 * One step of a security scenario: its position, action type and message, and whether it needs and
 * has confirmation.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class SecurityScenarioStep : EntityBase
    {
        public byte ActionType { get; set; }

        public bool ConfirmationRequired { get; set; }

        public int Index { get; set; }

        public string Message { get; set; }

        public bool Confirmed { get; set; }
    }
}
