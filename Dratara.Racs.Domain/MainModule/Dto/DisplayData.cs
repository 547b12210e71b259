using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class DisplayData
    {
        public string AccessControllerName { get; set; }

        public object[] DeviceObjectUniqueName { get; set; }

        public object[] DeviceSignature { get; set; }

        public ICollection<object> Lines { get; set; }

        public object[] Name { get; set; }
    }
}
