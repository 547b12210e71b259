using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// What an organization's link to an object has in common: the organization and the access
    /// level it has to the object, as the organizations' assigned lists show them.
    /// </summary>
    public abstract class OrganizationObject : EntityBase
    {
        public int AccessLevel { get; set; }

        public int OrganizationID { get; set; }
    }
}
