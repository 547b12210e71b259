// The plainest working form of the elevator home floor edit dialog, which no file holds.
using System.Windows.Forms;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A home floor's own name and description, beside the elevator system's ID, name, floor and side it shows.</summary>
    public class KoneHomeFloorEditView : PlainFieldsEditView, IKoneHomeFloorEditView
    {
        /// <summary>
        /// Six text boxes, one for each shown field; only the name and the description are read
        /// back, through RacsName and Description.
        /// </summary>
        private readonly TextBox name, koneId, koneName, koneFloorId, koneSide, description;

        public KoneHomeFloorEditView()
        {
            // Each field is created under a label key and a default caption, and the matching
            // Label setter below passes the same key to SetLabel, so the two strings must stay
            // equal.
            name = TextField("LabelName", "Name");
            koneId = TextField("LabelKoneID", "ID");
            koneName = TextField("LabelKoneName", "Elevator system name");
            koneFloorId = TextField("LabelKoneFloorID", "Floor");
            koneSide = TextField("LabelKoneSide", "Side");
            description = TextField("LabelDescription", "Description");
            // The elevator system's ID, name, floor and side are display only: no property reads
            // them back, and ReadOnly keeps the user from typing into them.
            koneId.ReadOnly = koneName.ReadOnly = koneFloorId.ReadOnly = koneSide.ReadOnly = true;
        }

        /// <summary>
        /// Replaces the base handler with the home floor's event interface; the getter casts with
        /// as, so a handler of another type reads back as null.
        /// </summary>
        public new IKoneHomeFloorEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IKoneHomeFloorEditViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(KoneHomeFloor koneHomeFloor)
        {
            name.Text = koneHomeFloor.Name;
            koneId.Text = koneHomeFloor.KoneID.ToString();
            koneName.Text = koneHomeFloor.KoneName;
            // KoneFloorID may be null, in which case the null-conditional call passes null and the
            // box shows no text instead of throwing.
            koneFloorId.Text = koneHomeFloor.KoneFloorID?.ToString();
            koneSide.Text = koneHomeFloor.KoneSideDisplayName;
            description.Text = koneHomeFloor.Description;
        }

        public string RacsName => name.Text;
        public string Description => description.Text;

        /// <summary>
        /// The group captions are accepted and dropped, since this form lays its fields out without
        /// groups.
        /// </summary>
        public string GroupRacsPropertiesCaption { set { } }
        public string GroupKonePropertiesCaption { set { } }
        public string LabelName { set => SetLabel("LabelName", value); }
        public string LabelKoneID { set => SetLabel("LabelKoneID", value); }
        public string LabelKoneName { set => SetLabel("LabelKoneName", value); }
        public string LabelKoneFloorID { set => SetLabel("LabelKoneFloorID", value); }
        public string LabelKoneSide { set => SetLabel("LabelKoneSide", value); }
        public string LabelDescription { set => SetLabel("LabelDescription", value); }
    }
}
