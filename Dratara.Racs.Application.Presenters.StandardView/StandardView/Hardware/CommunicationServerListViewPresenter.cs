/*
 * Lists communication servers and acts on the focused one. GetEntities returns all servers when
 * MasterId is 0, otherwise the one server with that id. FillControls fills the view's security
 * mode and schedule choices from those servers before the rows. Adding and editing go through
 * presenters made by the PresenterManager. The configuration dump and firmware commands open modal
 * dialogs for the selected row and do nothing when no row is selected.
 */
using System.Collections.Generic;
using System.Linq;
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
    /// The communication servers (all, or the one server its node opens); the configuration of the focused one's
    /// controllers is sent and their firmware updated from here.
    /// </summary>
    [ViewPresenter]
    public class CommunicationServerListViewPresenter : EntityListViewPresenter<ICommunicationServerListView, CommunicationServer>,
        ICommunicationServerListViewEvents
    {
        public CommunicationServerListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CommunicationServer;

        private ICommunicationServerProxyService Servers => GetProxyService<ICommunicationServerProxyService>();

        protected override IEnumerable<CommunicationServer> GetEntities()
        {
            // MasterId 0 shows every server; any other value shows only the server with that id.
            if (MasterId == 0)
            {
                return Servers.GetAll();
            }
            var server = Servers.GetById(MasterId);
            // An unknown id yields an empty array rather than null, so this branch never returns
            // null.
            return server == null ? new CommunicationServer[0] : new[] { server };
        }

        protected override CommunicationServer GetEntity(int id) => Servers.GetById(id);

        protected override void FillControls(CommunicationServer[] servers)
        {
            // Each server contributes its own one-item mode list, and GroupBy on Value keeps the
            // first item per mode, so modes 0, 2, 0 become the two items "0" and "2".
            ListView.FillSecurityModes(servers.SelectMany(s => CommunicationServerEditViewPresenter.GetSecurityModes(s.SecurityMode))
                .GroupBy(m => m.Value).Select(g => g.First()).ToList());
            ListView.FillSchedules(GetProxyService<IScheduleProxyService>().GetAllListItems().ToList());
            ListView.FillControls(servers);
        }

        protected override void DeleteEntity(CommunicationServer server) => Servers.Delete(server, true, false);

        protected override IAddViewPresenter CreateAddViewPresenter() => PresenterManager.CreatePresenterInstance<ICommunicationServerAddViewPresenter>();

        /// <summary>
        /// The edit presenter receives the row id as its run parameter text.
        /// </summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id) =>
            PresenterManager.CreatePresenterInstance<ICommunicationServerEditViewPresenter>(id.ToString());

        /// <summary>No service restarts a communication server here.</summary>
        public void OnRestartCommunicationServer()
        {
        }

        public void OnSendConfigurationDumpCommand()
        {
            // When no row is focused, the command does nothing.
            if (SelectedRowId == null)
            {
                return;
            }
            // Opens the synchronization dialog modally over this view for the focused server,
            // identified by this presenter's object code and the row id.
            PresenterManager.CreatePresenterInstance<ISynchronizationMasterDetailsViewPresenter>().ShowModal(new SynchronizationMasterDetailsViewParameters
            {
                ParametersType = ConfigSynchronizationViewParameterType.ByObjectCodeIdAndNodeId,
                ObjectType = SystemObjectCode,
                Id = (int)SelectedRowId
            }, View);
        }

        public void OnUpdateFirmwareCommand()
        {
            if (SelectedRowId == null)
            {
                return;
            }
            // Opens the firmware update list modally for the focused server, identified the same
            // way by the object code and the row id.
            PresenterManager.CreatePresenterInstance<IAccessControllerUpdateFirmwareListViewPresenter>().ShowModal(new AccessControllerUpdateFirmwareListViewParameters
            {
                ParametersType = AccessControllerUpdateFirmwareListViewParameterType.AllDeviceFirmwareListInController,
                ObjectType = SystemObjectCode,
                ObjectId = (int)SelectedRowId
            }, View);
        }
    }
}
