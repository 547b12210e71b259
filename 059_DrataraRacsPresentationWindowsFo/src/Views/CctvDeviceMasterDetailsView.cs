/*
 * Builds the camera devices document by handing four views to the composed master-details base,
 * and exposes the tab captions and the organizations tab's visibility. Tab pages are reached by
 * position: index 1 is captioned as the channels tab and index 2 as the organizations tab, so the
 * tab order the base builds has to keep those positions.
 */
using DevExpress.XtraLayout.Utils;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The camera devices document: their list above the focused one's details, channels and
    /// organizations.
    /// </summary>
    public class CctvDeviceMasterDetailsView : ComposedMasterDetailsView, ICctvDeviceMasterDetailsView
    {
        public CctvDeviceMasterDetailsView()
            : base(new CctvDeviceListView(), new CctvDeviceDetailsView(), new Cytabex.Presentation.WindowsForms.Views.CctvDeviceChannelListView(),
                new CommonOrganizationAssignedListView())
        {
        }

        public new ICctvDeviceMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as ICctvDeviceMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public void ToggleOranizationsTab(bool enable)
        {
            // Never hides the organizations page, and Always shows it again.
            TabGroup.TabPages[2].Visibility = enable ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        public string TabDeviceChannelsText { set { TabGroup.TabPages[1].Text = value; } }

        public string TabOrganizationsText { set { TabGroup.TabPages[2].Text = value; } }
    }
}
