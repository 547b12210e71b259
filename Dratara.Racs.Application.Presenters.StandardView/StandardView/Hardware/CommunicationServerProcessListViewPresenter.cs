using System;
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Communication.MC16.Adapter;
using Dratara.Infrastructure.Communication.MC16.Commands;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The processes of the communication server MasterDetailsViewParameters.Id, each row told by its process code; a
    /// process is edited, not added or deleted; started and stopped, and shown running or not, by the server itself.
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

        /// <summary>The processes, each shown running or not as the server tells (none running when it is not reached).</summary>
        protected override void FillControls(CommunicationServerProcess[] entities)
        {
            var adapter = Adapter();
            try
            {
                foreach (var process in entities)
                    process.IsActive = adapter?.IsProcessActive(process.ProcessCode).IsActive == true;
            }
            catch (CommunicationServiceUnavailableException exception)
            {
                LastException = exception;
            }
            ListView.FillControls(entities);
        }

        /// <summary>The client of the list's communication server, in the operator's session; null without the server.</summary>
        private ICommunicationServiceAdapter Adapter()
        {
            var server = GetProxyService<ICommunicationServerProxyService>().GetById(MasterId);
            return server == null ? null : GetProxyService<ICommunicationServiceAdapterFactory>().CreateForServer(server, CurrentSessionToken);
        }

        /// <summary>Sends the command on the focused process to the server, shows an error it gives, then the processes' states.</summary>
        private void Send(Func<ICommunicationServiceAdapter, int, CommunicationCommandResult> command)
        {
            var process = ListView.GetSelectedProcess();
            var adapter = process == null ? null : Adapter();
            if (adapter == null)
                return;
            string error;
            try
            {
                var result = command(adapter, process.ProcessCode);
                error = result.IsCommunicationError ? result.CommunicationErrorMessage : result.IsAck ? null : result.NackErrorMessage;
            }
            catch (CommunicationServiceUnavailableException exception)
            {
                error = exception.Message;
            }
            if (error != null)
                ViewLoader.ShowError(error, StandardMessageBoxTitles.Error);
            RefreshView();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id) =>
            PresenterManager.CreatePresenterInstance<ICommunicationServerProcessEditViewPresenter>(MasterId.ToString());

        public void OnStartProcessCommand() => Send((adapter, process) => adapter.RunProcess(process));

        public void OnStopProcessCommand() => Send((adapter, process) => adapter.StopProcess(process));
    }
}
