// The plainest working form of the attendance zone add and edit dialogs, which no file holds: the zone's
// name and description, and the choices of its monitoring and of its automatic attendance report.
// AttendanceZoneAddView and AttendanceZoneEditView are this form.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The fields an attendance zone's add and edit dialogs share, one row each.</summary>
    public class AttendanceZonePlainEditView : PlainFieldsEditView
    {
        /// <summary>
        /// The fields are protected so the add and edit views can use them. AttendanceZoneEditView
        /// disables schedule and replaces recipients.
        /// </summary>
        protected readonly TextBox name, description;
        protected readonly ComboBox monitoringTime, minDurationOfStay, maxDurationOfStay, backwardTime, reportFormat, schedule, smtpSetting, communicationServer;
        protected readonly CheckBox reportIsActive;
        /// <summary>
        /// Starts empty, so SelectedIdRecipients returns an empty array until the edit view sets
        /// recipients. That view also turns a null array into an empty one.
        /// </summary>
        protected int[] recipients = new int[0];

        public AttendanceZonePlainEditView()
        {
            Height = 460;
            // Each first argument is the key that SetLabel uses later to find the row's caption,
            // so every Label setter below must pass exactly the same string.
            name = TextField("LabelName", "Name");
            monitoringTime = ChoiceField("LabelMonitoringTime", "Monitoring time");
            minDurationOfStay = ChoiceField("LabelMinDurationOfStay", "Minimum stay");
            maxDurationOfStay = ChoiceField("LabelMaxDurationOfStay", "Maximum stay");
            description = TextField("LabelDescription", "Description");
            reportIsActive = CheckField("LabelAutAttRptIsActive", "Attendance report");
            backwardTime = ChoiceField("LabelAutAttRptBackwardTime", "Report period");
            reportFormat = ChoiceField("LabelAutAttRptReportFormat", "Report format");
            schedule = ChoiceField("LabelAutAttRptSchedule", "Schedule");
            smtpSetting = ChoiceField("LabelAutAttRptSmtpSetting", "SMTP setting");
            communicationServer = ChoiceField("LabelAutAttRptCommunicationService", "Communication service");
        }

        /// <summary>Fills a choice list of values and their texts, the first chosen.</summary>
        protected static void FillPairs(ComboBox box, IList<KeyValuePair<int, string>> pairs)
        {
            // DisplayMember "Value" makes each pair show its text, while the item itself keeps the
            // int Key that Key reads back.
            box.DisplayMember = "Value";
            box.Items.Clear();
            // A null list counts as empty and leaves the box cleared with nothing selected.
            foreach (var pair in pairs ?? new List<KeyValuePair<int, string>>()) box.Items.Add(pair);
            // For example, the pairs (15, "15 min") and (30, "30 min") select index 0, so Key
            // returns 15 even if the user never touches the box.
            if (box.Items.Count > 0) box.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns 0 when nothing is selected or the item is not an int-string pair, so an empty
        /// list reads as 0.
        /// </summary>
        private static int Key(ComboBox box) => box.SelectedItem is KeyValuePair<int, string> pair ? pair.Key : 0;

        /// <summary>
        /// Only the two text boxes are set. The choice boxes keep whatever item FillPairs or Fill
        /// selected.
        /// </summary>
        protected void ShowZone(AttendanceZone zone)
        {
            name.Text = zone.Name;
            description.Text = zone.Description;
        }

        public void FillCommunicationServers(IList<CommunicationServer> communicationServers) => Fill(communicationServer, communicationServers);
        public void FillMonitoringTimeRanges(IList<KeyValuePair<int, string>> timeRanges) => FillPairs(monitoringTime, timeRanges);
        public void FillBackwardTimeRanges(IList<KeyValuePair<int, string>> timeRanges) => FillPairs(backwardTime, timeRanges);
        public void FillReportFormats(IList<KeyValuePair<int, string>> reportFormats) => FillPairs(reportFormat, reportFormats);
        public void FillEventSchedulers(IList<Schedule> schedules) => Fill(schedule, schedules);
        public void FillSmtpSettings(IList<SmtpSetting> smtpSettings) => Fill(smtpSetting, smtpSettings);

        protected void FillDurations(IList<KeyValuePair<int, string>> timeDurations)
        {
            // Both stay boxes get the same list and each starts at its first item, so the minimum
            // and maximum stay equal until the user changes one of them.
            FillPairs(minDurationOfStay, timeDurations);
            FillPairs(maxDurationOfStay, timeDurations);
        }

        /// <summary>The recipients carry nothing to show or choose by: the plain form keeps those it is given.</summary>
        public void FillRecipients(IList<PersonSelectorDto> personRecipients, bool isEmailVisible, bool isPhoneVisible) { }

        public string ZoneName => name.Text;
        public string Description => description.Text;
        public int MonitoringTime => Key(monitoringTime);
        /// <summary>
        /// The key is narrowed with a cast to short. Keys from -32768 to 32767 pass through
        /// unchanged.
        /// </summary>
        public short MinDurationOfStay => (short)Key(minDurationOfStay);
        public short MaxDurationOfStay => (short)Key(maxDurationOfStay);
        public bool AutAttRptIsActive => reportIsActive.Checked;
        public int AutAttRptBackwardTime => Key(backwardTime);
        public int AutAttRptReportFormat => Key(reportFormat);
        /// <summary>
        /// If SelectedID returns null, the schedule and SMTP IDs fall back to 0. The communication
        /// server ID below stays nullable.
        /// </summary>
        public int AutAttRptScheduleID => SelectedID(schedule) ?? 0;
        public int AutAttRptSmtpSettingID => SelectedID(smtpSetting) ?? 0;
        /// <summary>
        /// ToArray returns a copy, so a caller that changes the result leaves the stored recipients
        /// as they were.
        /// </summary>
        public int[] SelectedIdRecipients => recipients.ToArray();
        public int? AutAttRptExecutionCommunicationServerID => SelectedID(communicationServer);

        /// <summary>
        /// Both group captions are dropped because the plain form has no groups. The mail receivers
        /// caption at the end is dropped too, since there is no recipients row.
        /// </summary>
        public string GroupGeneralText { set { } }
        public string GroupAutAttRptText { set { } }
        public string LabelName { set => SetLabel("LabelName", value); }
        public string LabelMonitoringTime { set => SetLabel("LabelMonitoringTime", value); }
        public string LabelMinDurationOfStay { set => SetLabel("LabelMinDurationOfStay", value); }
        public string LabelMaxDurationOfStay { set => SetLabel("LabelMaxDurationOfStay", value); }
        public string LabelDescription { set => SetLabel("LabelDescription", value); }
        public string LabelAutAttRptCommunicationService { set => SetLabel("LabelAutAttRptCommunicationService", value); }
        public string LabelAutAttRptIsActive { set => SetLabel("LabelAutAttRptIsActive", value); }
        public string LabelAutAttRptBackwardTime { set => SetLabel("LabelAutAttRptBackwardTime", value); }
        public string LabelAutAttRptReportFormat { set => SetLabel("LabelAutAttRptReportFormat", value); }
        public string LabelAutAttRptSchedule { set => SetLabel("LabelAutAttRptSchedule", value); }
        public string LabelAutAttRptSmtpSetting { set => SetLabel("LabelAutAttRptSmtpSetting", value); }
        public string LabelAutAttRptMailReceivers { set { } }
    }
}
