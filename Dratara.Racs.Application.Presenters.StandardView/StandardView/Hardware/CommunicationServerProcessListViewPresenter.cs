using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The processes of the communication server MasterDetailsViewParameters.Id, each row told by its process code; a
    /// process is edited, not added or deleted. Start and stop do nothing: MC16 has no command for a server's processes.
    /// </summary>
    [ViewPresenter]
    public class CommunicationServerProcessListViewPresenter : EntityListViewPresenter<ICommunicationServerProcessListView, CommunicationServerProcess>,
        ICommunicationServerProcessListViewEvents
    {
        public CommunicationServerProcessListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            BindCommand(2101, OnStartProcessCommand, RowCommandState);
            BindCommand(2102, OnStopProcessCommand, RowCommandState);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CommunicationServer;

        private ICommunicationProcessProxyService Processes => GetProxyService<ICommunicationProcessProxyService>();

        protected override IEnumerable<CommunicationServerProcess> GetEntities() => Processes.GetByCommunicationServerId(MasterId);

        protected override CommunicationServerProcess GetEntity(int id) => Processes.GetByProcessCode(MasterId, id);

        protected override void FillControls(CommunicationServerProcess[] entities) => ListView.FillControls(entities);

        protected override IEditViewPresenter CreateEditViewPresenter(int id) =>
            PresenterManager.CreatePresenterInstance<ICommunicationServerProcessEditViewPresenter>(MasterId.ToString());

        public void OnStartProcessCommand()
        {
        }

        public void OnStopProcessCommand()
        {
        }
    }
}
