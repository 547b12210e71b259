/*
 * Names a door group, its controller and its parent group as strings.
 */
namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AccessDoorGroupData
    {
        public string AccessControllerName { get; set; }

        public string Name { get; set; }

        public string ParentName { get; set; }
    }
}
