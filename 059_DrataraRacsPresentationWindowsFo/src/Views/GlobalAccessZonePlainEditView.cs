// The plainest working form of the global access zone add and edit dialogs, which no file holds: the zone's name and
// description and its passback settings. GlobalAccessZoneAddView and GlobalAccessZoneEditView are this form.
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The fields a global access zone's add and edit dialogs share, one row each.</summary>
    public class GlobalAccessZonePlainEditView : PlainFieldsEditView
    {
        /// <summary>
        /// These editors are read back by the getters below.
        /// </summary>
        protected readonly TextBox name, description, passbackTimeout;
        protected readonly ComboBox passbackMode, resetSchedule, activitySchedule;

        /// <summary>
        /// Rows appear in call order, so the order of these statements is the order on screen.
        /// </summary>
        public GlobalAccessZonePlainEditView()
        {
            name = TextField("LabelName", "Name");
            description = TextField("LabelDescription", "Description");
            passbackMode = ChoiceField("LabelPassbackMode", "Passback mode");
            passbackTimeout = TextField("LabelPassbackTimeout", "Passback timeout");
            resetSchedule = ChoiceField("LabelPassbackResetSchedule", "Passback reset schedule");
            activitySchedule = ChoiceField("LabelPassbackActivitySchedule", "Passback activity schedule");
        }

        /// <summary>
        /// Selects the mode and both schedules, so the mode list and both schedule lists must be
        /// filled first. Otherwise those selections have nothing to match.
        /// </summary>
        protected void ShowZone(GlobalAccessZone zone)
        {
            name.Text = zone.Name;
            description.Text = zone.Description;
            // The timeout is written as text and read back by PassbackTimeout through
            // int.TryParse.
            passbackTimeout.Text = zone.PassbackTimeout.ToString();
            Select(passbackMode, zone.PassbackMode);
            Select(resetSchedule, zone.PassbackResetScheduleID);
            Select(activitySchedule, zone.PassbackActivityScheduleID);
        }

        /// <summary>
        /// Each mode's Value must be an integer string. "1" gives ID 1, while non-numeric text
        /// makes int.Parse throw FormatException.
        /// </summary>
        public void FillControls(IList<ListItem> passbackModes) => Fill(passbackMode, passbackModes, m => int.Parse(m.Value), m => m.Name);
        public void FillResetSchedules(IList<Schedule> schedules) => Fill(resetSchedule, schedules);
        public void FillActivitySchedules(IList<Schedule> schedules) => Fill(activitySchedule, schedules);

        public string GlobalAccessZoneName => name.Text;
        public string Description => description.Text;
        public int? PassbackResetScheduleID => SelectedID(resetSchedule);
        public int? PassbackActivityScheduleID => SelectedID(activitySchedule);
        /// <summary>
        /// Null when no mode is chosen; otherwise the chosen mode ID, narrowed from int to byte.
        /// </summary>
        public byte? PassbackMode => (byte?)SelectedID(passbackMode);
        /// <summary>
        /// Text that is not an integer, such as "" or "12s", gives null instead of an error. "30"
        /// gives 30, and so does " 30 ", since int.TryParse allows surrounding white space and a
        /// sign.
        /// </summary>
        public int? PassbackTimeout => int.TryParse(passbackTimeout.Text, out var timeout) ? timeout : (int?)null;

        public string GroupGeneralText { set { } }
        public string GroupPassbackSettingsText { set { } }
        public string ComboBoxResetScheduleColumnNameCaption { set { } }
        public string ComboBoxResetScheduleClearButtonText { set { } }
        public string NoneText { set { } }
        public string LabelName { set => SetLabel("LabelName", value); }
        public string LabelDescription { set => SetLabel("LabelDescription", value); }
        public string LabelPassbackResetSchedule { set => SetLabel("LabelPassbackResetSchedule", value); }
        public string LabelPassbackActivitySchedule { set => SetLabel("LabelPassbackActivitySchedule", value); }
        public string LabelPassbackMode { set => SetLabel("LabelPassbackMode", value); }
        public string LabelPassbackTimeout { set => SetLabel("LabelPassbackTimeout", value); }
    }
}
