/*
 * Shows one process of a communication server read-only, fetched by the server id from the view
 * parameters and the process code given as the entity id.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The details of a process (by its code) of the communication server MasterDetailsViewParameters.Id.</summary>
    [ViewPresenter]
    public class CommunicationServerProcessDetailsViewPresenter : EntityDetailsViewPresenter<ICommunicationServerProcessDetailsView, CommunicationServerProcess>,
        ICommunicationServerProcessDetailsViewEvents
    {
        public CommunicationServerProcessDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CommunicationServer;

        /// <summary>
        /// The server id is MasterDetailsViewParameters.Id, or 0 when the parameters are null or of
        /// another type; server 5 with code 3 calls GetByProcessCode(5, 3).
        /// </summary>
        protected override CommunicationServerProcess GetEntity(int id) =>
            GetProxyService<ICommunicationProcessProxyService>().GetByProcessCode((ViewParameters as MasterDetailsViewParameters)?.Id ?? 0, id);

        /// <summary>
        /// The process goes to the view as it is.
        /// </summary>
        protected override void FillControls(CommunicationServerProcess process) => DetailsView.FillControls(process);
    }
}
