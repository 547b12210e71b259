using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class DeviceData
    {
        public ICollection<DeviceObjectData> DeviceObjects { get; set; }

        public string Signature { get; set; }

        /// <summary>
        /// The name of the controller the device belongs to.
        /// </summary>
        public string AccessControllerName { get; set; }
    }
}
