/*
 * Adds a virtual controller server under the communication server OwnerId. The defaults come from
 * a template that sets only the communication server ID. The security mode list is built by the
 * edit presenter's helper, so it holds only the template's mode. The connection test uses the
 * values typed in the dialog and does not need the server to be saved.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds a virtual controller server to the communication server AddViewParameters.Id: its name, address, port,
    /// security mode, description and unique ID.
    /// </summary>
    [ViewPresenter]
    public class VirtualControllerServerAddViewPresenter : EntityAddViewPresenter<IVirtualControllerServerAddView, VirtualControllerServer>,
        IVirtualControllerServerAddViewPresenter, IVirtualControllerServerAddViewEvents
    {
        public VirtualControllerServerAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.VirtualControllerServer;

        private IVirtualControllerServerProxyService Servers => Services.Data<IVirtualControllerServerProxyService>();

        protected override void FillDefaults()
        {
            // Apart from CommunicationServerID, the template's fields keep the values a new
            // VirtualControllerServer has.
            var template = new VirtualControllerServer { CommunicationServerID = OwnerId };
            // The list holds one item, the mode a fresh server has.
            DialogView.FillSecurityModes(VirtualControllerServerEditViewPresenter.GetSecurityModes(template));
            DialogView.SetDefaultValues(template);
        }

        protected override VirtualControllerServer ReadEntity()
        {
            var view = DialogView;
            // Every field comes from the dialog except the communication server, which is always
            // OwnerId.
            return new VirtualControllerServer
            {
                Name = view.VirtualControllerServerName,
                Address = view.Address,
                Port = view.Port,
                SecurityMode = view.SecurityMode,
                Description = view.Description,
                UID = view.UniqueId,
                CommunicationServerID = OwnerId
            };
        }

        protected override int InsertEntity(VirtualControllerServer server) => Servers.Insert(server);

        /// <summary>
        /// Tests the address, port and mode now in the dialog, with the same helper the edit dialog
        /// uses; nothing is stored.
        /// </summary>
        public void OnTestConnectionCommand() =>
            VirtualControllerServerEditViewPresenter.TestConnection(Services, ViewLoader, Logger, DialogView.Address, DialogView.Port, DialogView.SecurityMode);
    }
}
