/*
 * An imported automation point group, with its controller and parent by name.
 */
namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AutomationPointGroupData
    {
        public string AccessControllerName { get; set; }

        public string Name { get; set; }

        public string ParentName { get; set; }
    }
}
