/*
 * An imported attendance zone: its name and its access points with their roles.
 */
using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AttendanceZoneData
    {
        public string Name { get; set; }

        public ICollection<AttendanceZonePointData> Points { get; set; }
    }
}
