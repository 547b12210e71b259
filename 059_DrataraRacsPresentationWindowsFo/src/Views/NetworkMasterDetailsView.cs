/*
 * Builds the networks document from a list view, a details view and six list views, all handed to
 * the composed base in one order. The tab setters and the organizations toggle then reach the
 * base's tab pages by fixed index, 1 to 6, in the same order as the access controller, input,
 * output, function key, control command and organization lists are passed, so reordering the
 * arguments means renumbering every index below.
 */
using DevExpress.XtraLayout.Utils;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The networks document: their list above the focused one's details, access controllers, inputs, outputs, function
    /// keys, control commands and organizations.
    /// </summary>
    public class NetworkMasterDetailsView : ComposedMasterDetailsView, INetworkMasterDetailsView
    {
        public NetworkMasterDetailsView()
            : base(new NetworkListView(), new NetworkDetailsView(), new AccessControllerListView(), new NetworkInputListView(),
                new NetworkOutputListView(), new NetworkFunctionKeyListView(), new NetworkControlCommandListView(),
                new CommonOrganizationAssignedListView())
        {
        }

        public new INetworkMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as INetworkMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Without system administrator scope the organizations page is hidden with Never instead
        /// of being removed, so index 6 stays valid for TabOrganizationsText.
        /// </summary>
        public void ToggleOrganizationsTab(bool currentOperatorHasSystemAdministratorScope)
        {
            TabGroup.TabPages[6].Visibility = currentOperatorHasSystemAdministratorScope ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        /// <summary>
        /// Each caption setter writes straight to its page by index; see the order of the
        /// constructor arguments.
        /// </summary>
        public string TabAccessControllersText { set { TabGroup.TabPages[1].Text = value; } }
        public string TabInputsText { set { TabGroup.TabPages[2].Text = value; } }
        public string TabOutputsText { set { TabGroup.TabPages[3].Text = value; } }
        public string TabFunctionKeysText { set { TabGroup.TabPages[4].Text = value; } }
        public string TabControlCommandsText { set { TabGroup.TabPages[5].Text = value; } }
        public string TabOrganizationsText { set { TabGroup.TabPages[6].Text = value; } }
    }
}
