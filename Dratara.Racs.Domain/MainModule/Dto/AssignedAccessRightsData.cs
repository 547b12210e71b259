/*
 * Assigns access rights by name, with a flag enabling the assignment.
 */
namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AssignedAccessRightsData
    {
        public string AccessRightsName { get; set; }

        public bool Enable { get; set; }
    }
}
