/*
 * An imported control command with its controller and activity schedule by name.
 */
namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class ControlCommandData
    {
        public string AccessControllerName { get; set; }

        public string ActivityScheduleName { get; set; }

        public string Name { get; set; }
    }
}
