using System;
using Dratara.Domain.Core;
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class TimeAttendanceMode : NamedEntityBase
    {
        public string Code { get; set; }

        public int? Color { get; set; }

        public string DisplayLcdMessage { get; set; }

        private string _displayName;

        /// <summary>
        /// The name the list and details show: the one stored for it, else the mode's name.
        /// </summary>
        public string DisplayName
        {
            get { return _displayName ?? Name; }
            set { _displayName = value; }
        }

        /// <summary>
        /// The built-in mode "None" (type 32) that a new database holds: what an access point falls back to when its
        /// own default mode is not found.
        /// </summary>
        public static TimeAttendanceMode InBuildNone { get; } = new TimeAttendanceMode { Code = "None", Name = "None", DisplayName = "None", Type = 32, IsInBuild = true };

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
