/*
 * Assigns an access-rights group by name, with an enable flag.
 */
namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AssignedAccessRightsGroupData
    {
        public string AccessRightsGroupName { get; set; }

        public bool Enable { get; set; }
    }
}
