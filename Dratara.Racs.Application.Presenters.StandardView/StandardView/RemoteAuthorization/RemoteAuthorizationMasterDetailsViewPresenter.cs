/*
 * Pairs the remote authorization request list with its details pane. The base class takes the two
 * child presenters made here and shows the focused request's details.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The remote authorizations (monitoring or history, as RemoteAuthorizationMasterDetailsViewParameters say): the
    /// requests and the details of the focused one.
    /// </summary>
    [ViewPresenter]
    public class RemoteAuthorizationMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IRemoteAuthorizationMasterDetailsView>,
        IRemoteAuthorizationMasterDetailsViewEvents
    {
        public RemoteAuthorizationMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.RemoteAuthorization;

        /// <summary>
        /// Both children are built directly, with the same services and run parameters. The view
        /// parameters that choose monitoring or history are read by the list itself.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter() => new RemoteAuthorizationListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new RemoteAuthorizationDetailsViewPresenter(Services, ViewRunParameters);
    }
}
