// The plainest working form of the attendance zone add dialog, which no file holds (see AttendanceZonePlainEditView).
using System.Collections.Generic;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new attendance zone.</summary>
    public class AttendanceZoneAddView : AttendanceZonePlainEditView, IAttendanceZoneAddView
    {
        public new IAttendanceZoneAddViewEvents EventsHandler
        {
            get => base.EventsHandler as IAttendanceZoneAddViewEvents;
            set => base.EventsHandler = value;
        }

        public void SetDefaultValues(AttendanceZone attendanceZone) => ShowZone(attendanceZone);
        public void FillTimeDurationsAndSelectFirstItems(IList<KeyValuePair<int, string>> timeDurations) => FillDurations(timeDurations);
    }
}
