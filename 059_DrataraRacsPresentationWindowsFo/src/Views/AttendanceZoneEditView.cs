// The plainest working form of the attendance zone edit dialog, which no file holds (see AttendanceZonePlainEditView).
using System.Collections.Generic;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>An existing attendance zone.</summary>
    public class AttendanceZoneEditView : AttendanceZonePlainEditView, IAttendanceZoneEditView
    {
        public new IAttendanceZoneEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IAttendanceZoneEditViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(AttendanceZone attendanceZone) => ShowZone(attendanceZone);
        public void FillTimeDurations(IList<KeyValuePair<int, string>> timeDurations) => FillDurations(timeDurations);
        public void SetMailRecipients(int[] idRecipients) => recipients = idRecipients ?? new int[0];
        public void LockAutAttRptScheduleSelection() => schedule.Enabled = false;
    }
}
