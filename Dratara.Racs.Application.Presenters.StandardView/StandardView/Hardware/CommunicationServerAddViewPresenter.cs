/*
 * Adds a communication server. FillDefaults builds a default server with IsActive set and uses its
 * default SecurityMode to fill the security-mode list through the edit presenter's static helper.
 * It then loads all schedules and shows the template's values. ReadEntity builds the new server
 * from the dialog fields, and InsertEntity stores it and returns the ID the service gives.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Adds a communication server: its name, service address and port, security mode, unique ID and synchronization schedule.</summary>
    [ViewPresenter]
    public class CommunicationServerAddViewPresenter : EntityAddViewPresenter<ICommunicationServerAddView, CommunicationServer>,
        ICommunicationServerAddViewPresenter, ICommunicationServerAddViewEvents
    {
        public CommunicationServerAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CommunicationServer;

        protected override void FillDefaults()
        {
            // The template's other properties keep their defaults from the constructor and
            // initializer, and SetDefaultValues then shows them.
            var template = new CommunicationServer { IsActive = true };
            DialogView.FillSecurityModes(CommunicationServerEditViewPresenter.GetSecurityModes(template.SecurityMode));
            DialogView.FillSchedules(Services.Data<IScheduleProxyService>().GetAllListItems().ToList());
            DialogView.SetDefaultValues(template);
        }

        protected override CommunicationServer ReadEntity()
        {
            var view = DialogView;
            // When no schedule is chosen, GetValueOrDefault gives
            // AutomaticDevicesSynchronizationScheduleID 0. IsActive is set to true on every
            // insert.
            return new CommunicationServer
            {
                Name = view.ServerName,
                ServiceAddress = view.ServiceAddress,
                ServicePort = view.ServicePort,
                SecurityMode = view.SecurityMode,
                Description = view.Description,
                UID = view.UniqueID,
                AutomaticDevicesSynchronizationScheduleID = view.AutomaticSyncScheduleID.GetValueOrDefault(),
                IsActive = true
            };
        }

        /// <summary>
        /// The value returned by the proxy's Insert becomes the new row's ID.
        /// </summary>
        protected override int InsertEntity(CommunicationServer server) => Services.Data<ICommunicationServerProxyService>().Insert(server);

        /// <summary>No service finds communication servers on the network here.</summary>
        public void OnDiscoveryCommunicationServers()
        {
        }

        /// <summary>No service tests a communication server's connection here.</summary>
        public void OnTestConnectionCommand()
        {
        }
    }
}
