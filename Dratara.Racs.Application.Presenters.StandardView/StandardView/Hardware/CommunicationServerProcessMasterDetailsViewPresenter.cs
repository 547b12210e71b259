/*
 * Builds the process document of one communication server: a process list and a details presenter
 * that share this presenter's run parameters, plus a log tab that is told the server id.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// A communication server's processes (the server is MasterDetailsViewParameters.Id): their list, the focused one's
    /// details and its log.
    /// </summary>
    [ViewPresenter]
    public class CommunicationServerProcessMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<ICommunicationServerProcessMasterDetailsView>,
        ICommunicationServerProcessMasterDetailsViewPresenter, ICommunicationServerProcessMasterDetailsViewEvents
    {
        public CommunicationServerProcessMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CommunicationServer;

        /// <summary>
        /// The list and details presenters receive the same run parameters as this presenter.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter() => new CommunicationServerProcessListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new CommunicationServerProcessDetailsViewPresenter(Services, ViewRunParameters);

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            // The server id from MasterDetailsViewParameters.Id, or 0 when the view parameters are
            // of another type.
            var serverId = (ViewParameters as MasterDetailsViewParameters)?.Id ?? 0;
            // The id is passed as text because the log presenter parses its run parameters back
            // into the server id; server 4 gives "4".
            yield return new CommunicationServerProcessLogListViewPresenter(Services, serverId.ToString());
        }
    }
}
