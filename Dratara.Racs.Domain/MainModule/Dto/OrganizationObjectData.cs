/*
 * One object an organization covers, named, with its access level as a number.
 */
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class OrganizationObjectData
    {
        public int AccessLevel { get; set; }

        public string Name { get; set; }
    }
}
