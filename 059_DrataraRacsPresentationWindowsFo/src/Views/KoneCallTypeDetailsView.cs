// The plainest working form of the KONE call type details view, which no file holds: the call type's details control (a
// first-commit control) below the toolbar, read-only.
using System.Drawing;
using DevExpress.XtraLayout;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The details of a KONE call type, shown by its details control.
    /// </summary>
    public class KoneCallTypeDetailsView : DetailsView, IKoneCallTypeDetailsView
    {
        /// <summary>
        /// Created once and kept for the view's life. FillControls and ClearControls both go
        /// through it.
        /// </summary>
        private readonly KoneCallTypeDetailsControl koneCallTypeDetailsControl = new KoneCallTypeDetailsControl { Name = "koneCallTypeDetailsControl" };

        /// <summary>
        /// The control is added to layoutControl1 and then wrapped by a layout item with no
        /// caption. That item sits at y 31 and covers 528 by 331.
        /// </summary>
        public KoneCallTypeDetailsView()
        {
            layoutControl1.Controls.Add(koneCallTypeDetailsControl);
            layoutControlGroup1.Items.Add(new LayoutControlItem { Name = "layoutControlItemDetails", Control = koneCallTypeDetailsControl, TextVisible = false, Location = new Point(0, 31), Size = new Size(528, 331) });
            // This is run on Load rather than here, so it applies once the view is loaded, after
            // construction has finished.
            Load += (sender, e) => ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        /// <summary>
        /// The as cast gives null for a handler of any other type.
        /// </summary>
        public new IKoneCallTypeDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IKoneCallTypeDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// All field filling is left to the details control.
        /// </summary>
        public void FillControls(KoneCallType koneCallType)
        {
            koneCallTypeDetailsControl.FillControls(koneCallType);
        }

        /// <summary>
        /// Overrides the base clear so the details control empties its own fields.
        /// </summary>
        public override void ClearControls()
        {
            koneCallTypeDetailsControl.ClearControls();
        }

        /// <summary>
        /// Each caption passes straight to the details control, which holds both property groups
        /// and all four labels.
        /// </summary>
        public string GroupRacsPropertiesCaption { set => koneCallTypeDetailsControl.GroupRacsPropertiesCaption = value; }

        public string LabelName { set => koneCallTypeDetailsControl.LabelName = value; }

        public string LabelKoneID { set => koneCallTypeDetailsControl.LabelKoneID = value; }

        public string LabelKoneName { set => koneCallTypeDetailsControl.LabelKoneName = value; }

        public string LabelDescription { set => koneCallTypeDetailsControl.LabelDescription = value; }

        public string GroupKonePropertiesCaption { set => koneCallTypeDetailsControl.GroupKonePropertiesCaption = value; }
    }
}
