/*
 * Links an organization to an access door with an access level, granting operator, door name and
 * list-row state; it derives from EntityBase directly, so it declares OrganizationID and
 * AccessLevel itself.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationAccessDoor : EntityBase
    {
        public int AccessLevel { get; set; }

        public int GrantedBy { get; set; }

        public AccessDoor AccessDoor { get; set; }

        public int AccessDoorID { get; set; }

        public int OrganizationID { get; set; }

        public byte State { get; set; }

        public string AccessDoorName { get; set; }
    }
}
