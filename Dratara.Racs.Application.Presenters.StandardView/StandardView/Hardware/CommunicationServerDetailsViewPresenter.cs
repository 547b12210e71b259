/*
 * Shows one communication server read-only. GetEntity fetches it by id from the communication
 * server proxy service, and FillControls fills the view's security mode and schedule lists before
 * handing the view the server itself, in the same order the edit presenter uses.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The details of a communication server.</summary>
    [ViewPresenter]
    public class CommunicationServerDetailsViewPresenter : EntityDetailsViewPresenter<ICommunicationServerDetailsView, CommunicationServer>,
        ICommunicationServerDetailsViewEvents
    {
        public CommunicationServerDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CommunicationServer;

        protected override CommunicationServer GetEntity(int id) => GetProxyService<ICommunicationServerProxyService>().GetById(id);

        protected override void FillControls(CommunicationServer server)
        {
            // The list holds just one item, the server's own mode, as built by the edit
            // presenter's GetSecurityModes.
            DetailsView.FillSecurityModes(CommunicationServerEditViewPresenter.GetSecurityModes(server.SecurityMode));
            // Every schedule from the schedule proxy service, listed whatever the server's own
            // schedule is.
            DetailsView.FillSchedules(GetProxyService<IScheduleProxyService>().GetAllListItems());
            DetailsView.FillControls(server);
        }

        /// <summary>No service restarts a communication server here.</summary>
        public void OnRestartCommunicationServer()
        {
        }
    }
}
