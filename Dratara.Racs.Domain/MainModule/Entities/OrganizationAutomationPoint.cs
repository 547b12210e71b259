/*
 * Links an organization to an automation point with an access level, granting operator, point name
 * and list-row state; being based on EntityBase, it declares OrganizationID itself.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationAutomationPoint : EntityBase
    {
        public int AccessLevel { get; set; }

        public AutomationPoint AutomationPoint { get; set; }

        public int GrantedBy { get; set; }

        public int OrganizationID { get; set; }

        public byte State { get; set; }

        public int AutomationPointID { get; set; }

        public string AutomationPointName { get; set; }
    }
}
