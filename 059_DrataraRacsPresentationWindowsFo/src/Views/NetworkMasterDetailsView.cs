using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The networks document: their list above the focused one's details, access controllers, inputs, outputs and function
    /// keys.
    /// </summary>
    public class NetworkMasterDetailsView : ComposedMasterDetailsView, INetworkMasterDetailsView
    {
        public NetworkMasterDetailsView()
            : base(new NetworkListView(), new NetworkDetailsView(), new AccessControllerListView(), new NetworkInputListView(),
                new NetworkOutputListView(), new NetworkFunctionKeyListView())
        {
        }

        public new INetworkMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as INetworkMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>This view has no organizations tab.</summary>
        public void ToggleOrganizationsTab(bool currentOperatorHasSystemAdministratorScope)
        {
        }

        public string TabAccessControllersText { set { TabGroup.TabPages[1].Text = value; } }
        public string TabInputsText { set { TabGroup.TabPages[2].Text = value; } }
        public string TabOutputsText { set { TabGroup.TabPages[3].Text = value; } }
        public string TabFunctionKeysText { set { TabGroup.TabPages[4].Text = value; } }

        /// <summary>Set the captions of tabs this view does not have.</summary>
        public string TabControlCommandsText { set { } }
        public string TabOrganizationsText { set { } }
    }
}
