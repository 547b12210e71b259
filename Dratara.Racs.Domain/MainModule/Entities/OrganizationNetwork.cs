using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationNetwork : EntityBase
    {
        public Network Network { get; set; }

        public int NetworkID { get; set; }

        public string NetworkUserFriendlyName { get; set; }

        public int OrganizationID { get; set; }
    }
}
