/*
 * Lists the log entries of one process, taking the server id from the run parameters and the
 * process code from MasterId.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The log of the process (its code, MasterDetailsViewParameters.Id) of the communication server of the view's run parameters.</summary>
    [ViewPresenter]
    public class CommunicationServerProcessLogListViewPresenter : EntityListViewPresenter<ICommunicationServerProcessLogListView, CommunicationServerProcessLog>,
        ICommunicationServerProcessLogListViewEvents
    {
        public CommunicationServerProcessLogListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CommunicationServer;

        /// <summary>
        /// The run parameter text comes from the process master-details presenter's server id; text
        /// that does not parse gives server 0.
        /// </summary>
        protected override IEnumerable<CommunicationServerProcessLog> GetEntities() =>
            GetProxyService<ICommunicationProcessProxyService>().GetLogs(int.TryParse(ViewRunParameters, out var serverId) ? serverId : 0, MasterId);

        /// <summary>
        /// Looks in the entries already loaded rather than calling the service, so it returns null
        /// before loading or for an id not among them.
        /// </summary>
        protected override CommunicationServerProcessLog GetEntity(int id) => Entities?.FirstOrDefault(log => log.ID == id);

        /// <summary>
        /// The entries go to the view unchanged.
        /// </summary>
        protected override void FillControls(CommunicationServerProcessLog[] entities) => ListView.FillControls(entities);
    }
}
