// The plainest working form of the asset return control zone add and edit dialogs, which no file holds: the zone's
// name, schedule and description. AssetReturnControlZoneAddView and AssetReturnControlZoneEditView are this form.
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The fields an asset return control zone's add and edit dialogs share, one row each.</summary>
    public class AssetReturnControlZonePlainEditView : PlainFieldsEditView
    {
        protected readonly TextBox name, description;
        protected readonly ComboBox schedule;

        public AssetReturnControlZonePlainEditView()
        {
            name = TextField("LabelName", "Name");
            schedule = ChoiceField("LabelSchedule", "Schedule");
            description = TextField("LabelDescription", "Description");
        }

        protected void ShowZone(AssetReturnControlZone zone)
        {
            name.Text = zone.Name;
            description.Text = zone.Description;
            Select(schedule, zone.ScheduleID);
        }

        public void FillScheduleList(IList<Schedule> schedules) => Fill(schedule, schedules);

        public string ReturnedControlZoneName => name.Text;
        public int ScheduleID => SelectedID(schedule) ?? 0;
        public string Description => description.Text;

        public string GroupGeneralText { set { } }
        public string LabelName { set => SetLabel("LabelName", value); }
        public string LabelSchedule { set => SetLabel("LabelSchedule", value); }
        public string LabelDescription { set => SetLabel("LabelDescription", value); }
    }
}
