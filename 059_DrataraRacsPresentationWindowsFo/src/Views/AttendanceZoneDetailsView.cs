/*
 * Shows an attendance zone as two lines of text, its name and its description, through ShowLines
 * from the TextDetailsView base. Every label and group caption setter discards its value, and
 * every Fill method for choice lists does nothing, so only the name and the description ever reach
 * the screen. The events handler is stored in the base and is read back as the details events
 * interface.
 */
using System;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The details of an attendance zone in their plainest form: name and description.</summary>
    public class AttendanceZoneDetailsView : TextDetailsView, IAttendanceZoneDetailsView
    {
        /// <summary>
        /// The getter uses as, so a stored handler that does not implement
        /// IAttendanceZoneDetailsViewEvents comes back as null rather than throwing.
        /// </summary>
        public new IAttendanceZoneDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IAttendanceZoneDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Each caption setter has an empty body and drops its value, because the captions are
        /// written directly into the lines that FillControls builds.
        /// </summary>
        public string GroupGeneralText { set { } }
        public string LabelName { set { } }
        public string LabelMonitoringTime { set { } }
        public string LabelMinDurationOfStay { set { } }
        public string LabelMaxDurationOfStay { set { } }
        public string LabelDescription { set { } }
        public string GroupAutAttRptText { set { } }
        public string LabelAutAttRptIsActive { set { } }
        public string LabelAutAttRptCommunicationServer { set { } }
        public string LabelAutAttRptBackwardTime { set { } }
        public string LabelAutAttRptReportFormat { set { } }
        public string LabelAutAttRptSchedule { set { } }
        public string LabelAutAttRptSmtpSetting { set { } }
        public string LabelAutAttRptMailReceivers { set { } }
        public string AutAttRptMailReceivers { set { } }

        public void FillControls(AttendanceZone attendanceZone)
        {
            // For example, a zone named "Hall" with a null description gives "Name: Hall" and
            // "Description: ", since string concatenation treats null as empty. A null
            // attendanceZone throws on the first property read.
            ShowLines("Name: " + attendanceZone.Name, "Description: " + attendanceZone.Description);
        }

        /// <summary>
        /// This and the Fill methods after it ignore their lists, because the text lines have no
        /// choice boxes to fill.
        /// </summary>
        public void FillMonitoringTimeRanges(IList<KeyValuePair<Int32, String>> timeRanges)
        {
        }

        public void FillTimeDurations(IList<KeyValuePair<Int32, String>> timeDurations)
        {
        }

        public void FillBackwardTimeRanges(IList<KeyValuePair<Int32, String>> timeRanges)
        {
        }

        public void FillReportFormats(IList<KeyValuePair<Int32, String>> reportFormats)
        {
        }

        public void FillEventSchedulers(IList<Schedule> schedules)
        {
        }

        public void FillSmtpSettings(IList<SmtpSetting> smtpSettings)
        {
        }

        public void FillCommunicationServers(IList<CommunicationServer> communicationServers)
        {
        }
    }
}
