/*
 * Lists displays in the first scope that applies: those of an access controller, the single
 * display whose ID the master-details parameters carry, or every display. The controller ID is
 * worked out again on each read of AccessControllerId, from the master-details parameters and the
 * run parameters with the "_Displays" suffix. It also decides whether a new display can be added.
 * Deleting a display first looks up its owning controller and passes that controller to the proxy.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The list of displays: those of the controller MasterDetailsViewParameters.Id when the view
    /// runs for a controller's displays ("{id}_Displays"), else the one display of that
    /// ID, else all of them.
    /// </summary>
    [ViewPresenter]
    public class DisplayListViewPresenter : EntityListViewPresenter<IDisplayListView, Display>, IDisplayListViewEvents
    {
        public DisplayListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Display;

        private IAccessControllerProxyService AccessControllers
        {
            // Resolved anew on each access; nothing is cached.
            get { return GetProxyService<IAccessControllerProxyService>(); }
        }

        private int? AccessControllerId
        {
            // When this has no value, GetEntities falls back to the display ID or to the full
            // list, and no add presenter is made.
            get { return InputListViewPresenter.GetAccessControllerId(MasterDetailsViewParameters, ViewRunParameters, "_Displays"); }
        }

        protected override IEnumerable<Display> GetEntities()
        {
            if (AccessControllerId.HasValue)
            {
                return AccessControllers.GetDisplaysByControllerId(AccessControllerId.Value);
            }
            // An Id of 0 counts as no display ID, so the list falls through to all displays.
            if (MasterDetailsViewParameters != null && MasterDetailsViewParameters.Id != 0)
            {
                var display = AccessControllers.GetDisplayById(MasterDetailsViewParameters.Id);
                // A display that is not found gives an empty list rather than a list holding null.
                return display == null ? new Display[0] : new[] { display };
            }
            return AccessControllers.GetAllDisplays(false);
        }

        protected override Display GetEntity(int id)
        {
            return AccessControllers.GetDisplayById(id);
        }

        protected override void FillControls(Display[] displays)
        {
            ListView.FillControls(displays);
        }

        protected override IAddViewPresenter CreateAddViewPresenter(out object addViewParameters)
        {
            // The parameters are set even when no presenter is returned, and with no controller
            // their Id is 0.
            addViewParameters = new AddViewParameters { Id = AccessControllerId ?? 0 };
            // A display is only added under a controller, so without a controller ID the result is
            // null.
            return AccessControllerId.HasValue ? PresenterManager.CreatePresenterInstance<IDisplayAddViewPresenter>() : null;
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return PresenterManager.CreatePresenterInstance<IDisplayEditViewPresenter>(id.ToString());
        }

        protected override void DeleteEntity(Display display)
        {
            // The proxy needs the owning controller entity as well as the display ID, and a
            // display with no AccessControllerID looks up controller 0.
            AccessControllers.DeleteDisplay(AccessControllers.GetById(display.AccessControllerID.GetValueOrDefault()), true, display.ID);
        }

    }
}
