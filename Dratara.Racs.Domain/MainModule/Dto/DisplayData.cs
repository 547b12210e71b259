/*
 * An imported display: its controller, its device object by device signature and unique name, its
 * name and its lines.
 */
using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class DisplayData
    {
        public string AccessControllerName { get; set; }

        public string DeviceObjectUniqueName { get; set; }

        public string DeviceSignature { get; set; }

        public ICollection<DisplayLineData> Lines { get; set; }

        public string Name { get; set; }
    }
}
