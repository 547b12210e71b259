// The plainest working form of the floor add dialog, which no file holds.
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new floor: its name, its number (from the filled list) and a description.</summary>
    public class FloorAddView : PlainFieldsEditView, IFloorAddView
    {
        private readonly TextBox name, description;
        private readonly ComboBox floorNumber;

        public FloorAddView()
        {
            Height = 200;
            name = TextField("LabelName", "Name");
            floorNumber = ChoiceField("LabelFloorNumber", "Floor number");
            description = TextField("LabelDescription", "Description");
        }

        public new IFloorAddViewEvents EventsHandler
        {
            get => base.EventsHandler as IFloorAddViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// The key selector gives each entry's floor number and the value selector the text shown
        /// for it.
        /// </summary>
        public void FillFloors(Dictionary<int, string> floors) => Fill(floorNumber, floors, f => f.Key, f => f.Value);

        public void SetDefaultValues(Floor floor)
        {
            name.Text = floor.Name;
            // Selects the entry for the floor's number, so FillFloors has to run first for there
            // to be one.
            Select(floorNumber, floor.FloorNumber);
            description.Text = floor.Description;
        }

        public string ObjectName => name.Text;
        /// <summary>
        /// No selection gives 0; otherwise the selected ID is narrowed to a short, so -2 stays -2.
        /// </summary>
        public short FloorNumber => (short)(SelectedID(floorNumber) ?? 0);
        public string Description => description.Text;

        public string LabelName { set => SetLabel("LabelName", value); }
        public string LabelFloorNumber { set => SetLabel("LabelFloorNumber", value); }
        public string LabelDescription { set => SetLabel("LabelDescription", value); }
        /// <summary>
        /// Accepts and drops the caption, as this form has no group box.
        /// </summary>
        public string GeneralGroupCaption { set { } }
    }
}
