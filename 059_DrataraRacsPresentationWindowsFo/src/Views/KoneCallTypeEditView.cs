// The plainest working form of the elevator call type edit dialog, which no file holds.
using System.Windows.Forms;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A call type's own name and description, beside the elevator system's ID and name it shows.</summary>
    public class KoneCallTypeEditView : PlainFieldsEditView, IKoneCallTypeEditView
    {
        /// <summary>
        /// Four rows are shown, but only name and description are read back.
        /// </summary>
        private readonly TextBox name, koneId, koneName, description;

        public KoneCallTypeEditView()
        {
            name = TextField("LabelName", "Name");
            koneId = TextField("LabelKoneID", "ID");
            koneName = TextField("LabelKoneName", "Elevator system name");
            description = TextField("LabelDescription", "Description");
            // The chained assignment makes both elevator system rows read-only.
            koneId.ReadOnly = koneName.ReadOnly = true;
        }

        public new IKoneCallTypeEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IKoneCallTypeEditViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// KoneID is shown through ToString. The call type must not be null.
        /// </summary>
        public void FillControls(KoneCallType koneCallType)
        {
            name.Text = koneCallType.Name;
            koneId.Text = koneCallType.KoneID.ToString();
            koneName.Text = koneCallType.KoneName;
            description.Text = koneCallType.Description;
        }

        /// <summary>
        /// Edits to the read-only rows never reach the caller, because only these two boxes are
        /// read.
        /// </summary>
        public string RacsName => name.Text;
        public string Description => description.Text;

        /// <summary>
        /// This layout has no group boxes, so both captions are discarded.
        /// </summary>
        public string GroupRacsPropertiesCaption { set { } }
        public string GroupKonePropertiesCaption { set { } }
        /// <summary>
        /// These keys match the TextField row keys given in the constructor.
        /// </summary>
        public string LabelName { set => SetLabel("LabelName", value); }
        public string LabelKoneID { set => SetLabel("LabelKoneID", value); }
        public string LabelKoneName { set => SetLabel("LabelKoneName", value); }
        public string LabelDescription { set => SetLabel("LabelDescription", value); }
    }
}
