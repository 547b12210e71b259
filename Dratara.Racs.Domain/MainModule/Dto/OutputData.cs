/*
 * Imported output; its controller, activity and reset schedules and device are named, so each
 * needs a look-up before it is stored.
 */
namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class OutputData
    {
        public string AccessControllerName { get; set; }

        public string ActivityScheduleName { get; set; }

        public string DeviceObjectUniqueName { get; set; }

        public string DeviceSignature { get; set; }

        public string Name { get; set; }

        public string ResetScheduleName { get; set; }
    }
}
