using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The networks document: their list above the focused one's details and access controllers.
    /// </summary>
    public class NetworkMasterDetailsView : ComposedMasterDetailsView, INetworkMasterDetailsView
    {
        public NetworkMasterDetailsView()
            : base(new NetworkListView(), new NetworkDetailsView(), new AccessControllerListView())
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

        /// <summary>Set the captions of tabs this view does not have.</summary>
        public string TabInputsText { set { } }
        public string TabOutputsText { set { } }
        public string TabFunctionKeysText { set { } }
        public string TabControlCommandsText { set { } }
        public string TabOrganizationsText { set { } }
    }
}
