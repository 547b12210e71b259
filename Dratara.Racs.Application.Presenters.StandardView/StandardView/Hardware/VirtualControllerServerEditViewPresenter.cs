using System.Collections.Generic;
using System.Globalization;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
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

        /// <summary>No service tests a virtual controller server's connection here.</summary>
        public void OnTestConnectionCommand()
        {
        }
    }
}
