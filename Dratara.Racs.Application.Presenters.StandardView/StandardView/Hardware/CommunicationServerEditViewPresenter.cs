/*
 * Loads a communication server by id, shows it in the edit dialog and copies the dialog's values
 * back onto it before the proxy service saves it. FillControls and ReadControls are the two halves
 * of that round trip. GetSecurityModes is shared with the details and list presenters, so all
 * three show the same security mode choices.
 */
using System.Collections.Generic;
using System.Globalization;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Edits a communication server: its name, service address and port, security mode, unique ID and synchronization schedule.</summary>
    [ViewPresenter]
    public class CommunicationServerEditViewPresenter : EntityEditViewPresenter<ICommunicationServerEditView, CommunicationServer>,
        ICommunicationServerEditViewPresenter, ICommunicationServerEditViewEvents
    {
        public CommunicationServerEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CommunicationServer;

        /// <summary>The security modes to choose from: no list of them stands in the program, so the server's own.</summary>
        internal static IList<ListItem> GetSecurityModes(byte securityMode)
        {
            // Invariant culture keeps the text the same in every culture; for example, mode 2
            // gives a single item whose Name and Value are both "2".
            var mode = securityMode.ToString(CultureInfo.InvariantCulture);
            return new List<ListItem> { new ListItem { Name = mode, Value = mode } };
        }

        /// <summary>
        /// Resolved from Services.Data on each access rather than held in a field.
        /// </summary>
        private ICommunicationServerProxyService Servers => Services.Data<ICommunicationServerProxyService>();

        protected override CommunicationServer GetEntity(int id) => Servers.GetById(id);

        protected override void FillControls(CommunicationServer server)
        {
            DialogView.FillSecurityModes(GetSecurityModes(server.SecurityMode));
            DialogView.FillSchedules(Services.Data<IScheduleProxyService>().GetAllListItems());
            DialogView.FillControls(server);
        }

        protected override void ReadControls(CommunicationServer server)
        {
            // The view is read once into a local, so every value comes from the same DialogView
            // instance.
            var view = DialogView;
            server.Name = view.CommunicationServerName;
            server.ServiceAddress = view.ServiceAddress;
            server.ServicePort = view.ServicePort;
            server.SecurityMode = view.SecurityMode;
            server.Description = view.Description;
            server.UID = view.UniqueID;
            // When no schedule is chosen in the view (null), 0 is stored.
            server.AutomaticDevicesSynchronizationScheduleID = view.AutomaticSyncScheduleID.GetValueOrDefault();
        }

        /// <summary>
        /// Hands both copies and the clientWins flag to the proxy service unchanged; the presenter
        /// itself resolves no conflicts.
        /// </summary>
        protected override void UpdateEntity(CommunicationServer original, CommunicationServer modified, bool clientWins) =>
            Servers.Update(original, modified, clientWins);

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
