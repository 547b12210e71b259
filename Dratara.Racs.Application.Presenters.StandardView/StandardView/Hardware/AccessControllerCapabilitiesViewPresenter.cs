/*
 * Shows the capabilities stored for one access controller as a pane of a master view.
 * ShowForMaster passes the master's id to ShowDetails, whose load goes through GetEntity for the
 * capabilities record and FillControls for the view.
 */
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The stored capabilities of the controller focused in the controllers document (its capabilities tab, ShowForMaster).</summary>
    public class AccessControllerCapabilitiesViewPresenter : EntityDetailsViewPresenter<IAccessControllerCapabilitiesView, AccessControllerCapabilities>,
        IAccessControllerCapabilitiesViewEvents, IMasterObjectPanePresenter
    {
        public AccessControllerCapabilitiesViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public void ShowForMaster(int masterId)
        {
            ShowDetails(masterId);
        }

        protected override AccessControllerCapabilities GetEntity(int id)
        {
            // Capabilities are read by controller id through the controller service, since they
            // have no service of their own.
            return GetProxyService<IAccessControllerProxyService>().GetCapabilities(id);
        }

        protected override void FillControls(AccessControllerCapabilities capabilities)
        {
            DetailsView.FillControls(capabilities);
        }
    }
}
