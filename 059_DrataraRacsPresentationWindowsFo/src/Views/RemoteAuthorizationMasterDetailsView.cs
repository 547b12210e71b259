using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The remote authorizations document (monitoring or history): their list above the focused one's details.
    /// </summary>
    public class RemoteAuthorizationMasterDetailsView : ComposedMasterDetailsView, IRemoteAuthorizationMasterDetailsView
    {
        public RemoteAuthorizationMasterDetailsView()
            : base(new RemoteAuthorizationListView(), new RemoteAuthorizationDetailsView())
        {
        }

        public new IRemoteAuthorizationMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IRemoteAuthorizationMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
