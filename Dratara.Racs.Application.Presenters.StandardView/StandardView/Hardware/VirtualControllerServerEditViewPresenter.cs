using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.VirtualController.WebService;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using NLog;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The edit dialog of a virtual controller server: its name, address, port, security mode,
    /// description and unique ID.
    /// </summary>
    [ViewPresenter]
    public class VirtualControllerServerEditViewPresenter : EntityEditViewPresenter<IVirtualControllerServerEditView, VirtualControllerServer>,
        IVirtualControllerServerEditViewPresenter, IVirtualControllerServerEditViewEvents
    {
        public VirtualControllerServerEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.VirtualControllerServer;

        /// <summary>The security modes to choose from: no list of them stands in the program, so the server's own.</summary>
        internal static IList<ListItem> GetSecurityModes(VirtualControllerServer server)
        {
            var mode = server.SecurityMode.ToString(CultureInfo.InvariantCulture);
            return new List<ListItem> { new ListItem { Name = mode, Value = mode } };
        }

        protected override VirtualControllerServer GetEntity(int id)
        {
            return GetProxyService<IVirtualControllerServerProxyService>().GetById(id);
        }

        protected override void FillControls(VirtualControllerServer server)
        {
            DialogView.FillSecurityModes(GetSecurityModes(server));
            DialogView.FillControls(server);
        }

        protected override void ReadControls(VirtualControllerServer server)
        {
            server.Name = DialogView.VirtualControllerServerName;
            server.Address = DialogView.Address;
            server.Port = DialogView.Port;
            server.SecurityMode = DialogView.SecurityMode;
            server.Description = DialogView.Description;
            server.UID = DialogView.UniqueId;
        }

        protected override void UpdateEntity(VirtualControllerServer original, VirtualControllerServer modified, bool clientWins)
        {
            GetProxyService<IVirtualControllerServerProxyService>().Update(original, modified, clientWins);
        }

        public void OnTestCommand()
        {
        }

        public void OnTestConnectionCommand() => TestConnection(Services, ViewLoader, Logger, DialogView.Address, DialogView.Port, DialogView.SecurityMode);

        /// <summary>
        /// Asks the virtual controller service at the address, port and security mode (through the virtual controller service
        /// adapter) for the controllers it runs and shows whether it answered: their names (or the address when it runs none),
        /// or why not, which is logged.
        /// </summary>
        internal static void TestConnection(IServiceProvider services, IViewLoader viewLoader, Logger logger, string address, int port, byte securityMode)
        {
            try
            {
                var controllers = services.Data<IVirtualControllerServiceAdapterFactory>().Create()
                    .GetVirtualControllers(new VirtualControllerServiceInfo(address, port, securityMode));
                viewLoader?.ShowInfo(controllers.Count > 0 ? string.Join(Environment.NewLine, controllers.Select(c => c.Name)) : address,
                    StandardMessageBoxTitles.Information);
            }
            catch (Exception e)
            {
                logger?.Error(e, e.Message);
                viewLoader?.ShowError(e.Message, StandardMessageBoxTitles.Error);
            }
        }
    }
}
