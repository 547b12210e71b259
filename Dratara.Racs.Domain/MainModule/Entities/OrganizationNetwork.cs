/*
 * Links an organization to a network from the common domain, keeping its display name.
 */
using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationNetwork : OrganizationObject
    {
        public Network Network { get; set; }

        public int NetworkID { get; set; }

        public string NetworkUserFriendlyName { get; set; }
    }
}
