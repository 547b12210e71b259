/*
 * Fills the remote authorization details pane. GetEntity reads the request by id, and FillControls
 * shows it through the view data mapper, the same mapper the list hands its view.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The details of the focused remote authorization request, its objects named as its list names them.</summary>
    [ViewPresenter]
    public class RemoteAuthorizationDetailsViewPresenter : EntityDetailsViewPresenter<IRemoteAuthorizationDetailsView, RemoteAuthorizationRequest>,
        IRemoteAuthorizationDetailsViewEvents
    {
        public RemoteAuthorizationDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.RemoteAuthorization;

        protected override RemoteAuthorizationRequest GetEntity(int id)
        {
            // The proxy service is looked up at each call.
            return GetProxyService<IRemoteAuthorizationProxyService>().GetById(id);
        }

        protected override void FillControls(RemoteAuthorizationRequest entity)
        {
            // The status items come from the list presenter, so both panes offer the same
            // statuses. They are filled before the mapped request is shown.
            DetailsView.FillStatuses(RemoteAuthorizationListViewPresenter.Statuses);
            DetailsView.FillControls(GetProxyService<IRemoteAuthorizationViewDataMapper>().Map(entity));
        }
    }
}
