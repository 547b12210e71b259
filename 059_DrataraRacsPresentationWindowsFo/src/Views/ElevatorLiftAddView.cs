// The plainest working form of the elevator lift add dialog, which no file holds.
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new lift: its name, the lift of the group it stands for (from the filled list) and a description.</summary>
    public class ElevatorLiftAddView : PlainFieldsEditView, IElevatorLiftAddView
    {
        /// <summary>
        /// Each control is made once in the constructor, and the properties below read it back; the
        /// dialog keeps no other copy of the values.
        /// </summary>
        private readonly TextBox name, description;
        private readonly ComboBox liftId;

        public ElevatorLiftAddView()
        {
            Height = 200;
            // The first argument is the key that the matching Label setter later passes to
            // SetLabel, so each pair of strings must stay the same.
            name = TextField("LabelName", "Name");
            liftId = ChoiceField("LabelElevatorLiftID", "Lift");
            description = TextField("LabelDescription", "Description");
        }

        public new IElevatorLiftAddViewEvents EventsHandler
        {
            get => base.EventsHandler as IElevatorLiftAddViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Each entry's Key becomes the item's ID and its Value the shown text; call this before
        /// SetDefaultValues, which picks among these items by ID.
        /// </summary>
        public void FillLiftIDs(Dictionary<int, string> liftIds) => Fill(liftId, liftIds, l => l.Key, l => l.Value);

        public void SetDefaultValues(ElevatorLift ElevatorLift)
        {
            name.Text = ElevatorLift.Name;
            Select(liftId, ElevatorLift.LiftID);
            description.Text = ElevatorLift.Description;
        }

        public string ObjectName => name.Text;
        /// <summary>
        /// With no item chosen, SelectedID gives null, which is read as lift 0.
        /// </summary>
        public short LiftID => (short)(SelectedID(liftId) ?? 0);
        public string Description => description.Text;

        public string LabelName { set => SetLabel("LabelName", value); }
        public string LabelElevatorLiftID { set => SetLabel("LabelElevatorLiftID", value); }
        public string LabelDescription { set => SetLabel("LabelDescription", value); }
        /// <summary>
        /// The value is dropped because the form has no group to caption.
        /// </summary>
        public string GroupGeneralCaption { set { } }
    }
}
