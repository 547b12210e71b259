using System.Collections.Generic;
using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class DeviceData
    {
        public ICollection<DeviceObject> DeviceObjects { get; set; }

        public object Signature { get; set; }
    }
}
