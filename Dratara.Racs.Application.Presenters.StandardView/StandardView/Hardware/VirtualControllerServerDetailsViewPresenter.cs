/*
 * Shows one virtual controller server, read by ID from the server proxy service. Its security mode
 * list is built by the edit presenter's helper, so it holds only the server's own mode, as text in
 * the invariant culture.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The details of a virtual controller server.</summary>
    [ViewPresenter]
    public class VirtualControllerServerDetailsViewPresenter : EntityDetailsViewPresenter<IVirtualControllerServerDetailsView, VirtualControllerServer>,
        IVirtualControllerServerDetailsViewEvents
    {
        public VirtualControllerServerDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.VirtualControllerServer;

        protected override VirtualControllerServer GetEntity(int id)
        {
            return GetProxyService<IVirtualControllerServerProxyService>().GetById(id);
        }

        /// <summary>
        /// The one-item mode list is filled before the server's values go into the controls.
        /// </summary>
        protected override void FillControls(VirtualControllerServer server)
        {
            DetailsView.FillSecurityModes(VirtualControllerServerEditViewPresenter.GetSecurityModes(server));
            DetailsView.FillControls(server);
        }
    }
}
