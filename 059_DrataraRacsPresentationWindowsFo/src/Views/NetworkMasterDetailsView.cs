// The plainest working form of the network master-details view, which no designer file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The networks document: their list above the focused one's details.
    /// </summary>
    public class NetworkMasterDetailsView : ComposedMasterDetailsView, INetworkMasterDetailsView
    {
        public NetworkMasterDetailsView()
            : base(new NetworkListView(), new NetworkDetailsView())
        {
        }

        public new INetworkMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as INetworkMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabAccessControllersText { set { } }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabControlCommandsText { set { } }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabFunctionKeysText { set { } }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabInputsText { set { } }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabOrganizationsText { set { } }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabOutputsText { set { } }

        /// <summary>This view has no organizations tab.</summary>
        public void ToggleOrganizationsTab(bool currentOperatorHasSystemAdministratorScope)
        {
        }
    }
}
