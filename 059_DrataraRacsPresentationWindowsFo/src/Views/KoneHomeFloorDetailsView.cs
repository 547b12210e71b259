// The plainest working form of the KONE home floor details view, which no file holds: the home floor's details control (a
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
    /// The details of a KONE home floor, shown by its details control.
    /// </summary>
    public class KoneHomeFloorDetailsView : DetailsView, IKoneHomeFloorDetailsView
    {
        /// <summary>
        /// Created once and kept for the view's life. Filling and clearing both go through it.
        /// </summary>
        private readonly KoneHomeFloorDetailsControl koneHomeFloorDetailsControl = new KoneHomeFloorDetailsControl { Name = "koneHomeFloorDetailsControl" };

        /// <summary>
        /// The control is added to layoutControl1 and wrapped by a layout item with no caption.
        /// That item sits at y 31 and covers 528 by 331, the same placement the call type details
        /// view uses.
        /// </summary>
        public KoneHomeFloorDetailsView()
        {
            layoutControl1.Controls.Add(koneHomeFloorDetailsControl);
            layoutControlGroup1.Items.Add(new LayoutControlItem { Name = "layoutControlItemDetails", Control = koneHomeFloorDetailsControl, TextVisible = false, Location = new Point(0, 31), Size = new Size(528, 331) });
            // Read-only is applied on Load, after construction, to the view's children.
            Load += (sender, e) => ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        /// <summary>
        /// The as cast gives null for a handler of any other type.
        /// </summary>
        public new IKoneHomeFloorDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IKoneHomeFloorDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Filling is left wholly to the details control; the home floor must not be null.
        /// </summary>
        public void FillControls(KoneHomeFloor koneHomeFloor)
        {
            koneHomeFloorDetailsControl.FillControls(koneHomeFloor);
        }

        /// <summary>
        /// Overrides the base clear so the details control empties its own fields.
        /// </summary>
        public override void ClearControls()
        {
            koneHomeFloorDetailsControl.ClearControls();
        }

        /// <summary>
        /// Each caption passes straight to the details control.
        /// </summary>
        public string GroupRacsPropertiesCaption { set => koneHomeFloorDetailsControl.GroupRacsPropertiesCaption = value; }

        public string LabelName { set => koneHomeFloorDetailsControl.LabelName = value; }

        public string LabelKoneID { set => koneHomeFloorDetailsControl.LabelKoneID = value; }

        public string LabelKoneName { set => koneHomeFloorDetailsControl.LabelKoneName = value; }

        /// <summary>
        /// The floor ID and side labels are the two this view has beyond the call type view's set.
        /// </summary>
        public string LabelKoneFloorID { set => koneHomeFloorDetailsControl.LabelKoneFloorID = value; }

        public string LabelKoneSide { set => koneHomeFloorDetailsControl.LabelKoneSide = value; }

        public string LabelDescription { set => koneHomeFloorDetailsControl.LabelDescription = value; }

        public string GroupKonePropertiesCaption { set => koneHomeFloorDetailsControl.GroupKonePropertiesCaption = value; }
    }
}
