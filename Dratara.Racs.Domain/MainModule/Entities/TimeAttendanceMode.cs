using System;
using Dratara.Domain.Core;
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class TimeAttendanceMode : NamedEntityBase
    {
        public string Code { get; set; }

        public int? Color { get; set; }

        public string DisplayLcdMessage { get; set; }

        public string DisplayName { get; set; }

        public static object InBuildNone { get; set; }

        public bool IsInBuild { get; set; }

        public int KeypadShortcut { get; set; }

        public byte Status { get; set; }

        public int Type { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public TimeAttendanceMode Clone()
        {
            return CloneEntity<TimeAttendanceMode>();
        }
    }
}
