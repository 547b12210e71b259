/*
 * One assigned access-rights group as a row: its ID, name, description, whether the assignment is
 * enabled, and a state byte.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AssignedAccessRightsGroup
    {
        public int AccessRightsGroupID { get; set; }

        public bool Enable { get; set; }

        public byte State { get; set; }

        public string AccessRightsGroupName { get; set; }

        public string AccessRightsGroupDescription { get; set; }
    }
}
