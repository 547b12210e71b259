/*
 * Defines a choice between monitoring and history views, and a list row describing one access
 * event: who, at which access point and when. The row's identity fields are fixed at construction,
 * while name, access point and time can be reassigned.
 */
using System;
using System.Globalization;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public enum AttendanceMonitorViewMode
    {
        Monitoring,
        History
    }

    public class AttendanceMonitorListItem
    {
        #region Variables
        /// <summary>
        /// Only the constructor sets the user id and system object code; the remaining fields also
        /// have public setters.
        /// </summary>
        private readonly int _userId;
        private readonly short _systemObjectCode;
        private string _userName;
        private string _accessPoint;
        private DateTime _timestamp;
        #endregion Variables

        public AttendanceMonitorListItem(int userId, short systemObjectCode, string userName, string accessPoint, DateTime timestamp)
        {
            _userId = userId;
            _systemObjectCode = systemObjectCode;
            _userName = userName;
            _accessPoint = accessPoint;
            _timestamp = timestamp;
        }

        #region Properties Implementation
        public int UserId => _userId;
        public short SystemObjectCode => _systemObjectCode;

        public string UserName {
            get => _userName;
            set => _userName = value;
        }

        public string AccessPoint {
            get => _accessPoint;
            set => _accessPoint = value;
        }

        public DateTime Timestamp {
            get => _timestamp;
            set => _timestamp = value;
        }

        public string TimestampDisplay
        {
            get
            {
                // Joins the current culture's short date and long time patterns with a space, so
                // the text follows whatever culture is active when read; under en-US this yields
                // "M/d/yyyy h:mm:ss tt".
                return _timestamp.ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern);
            }
        }
        #endregion Properties Implementation

    }
}
