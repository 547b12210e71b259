/*
 * Shows one display and the device object it uses. GetEntity reads the display through the
 * controller proxy service. FillControls fills the display's fields, then looks up its device
 * object through ControllerObjectLists and fills or clears that object's information, so the view
 * is cleared instead of left as it was when no object is found.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The details of a display, with what its device object is.</summary>
    [ViewPresenter]
    public class DisplayDetailsViewPresenter : EntityDetailsViewPresenter<IDisplayDetailsView, Display>, IDisplayDetailsViewEvents
    {
        public DisplayDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Display;

        protected override Display GetEntity(int id)
        {
            return GetProxyService<IAccessControllerProxyService>().GetDisplayById(id);
        }

        protected override void FillControls(Display display)
        {
            DetailsView.FillControls(display);
            // A new lists helper is made on each fill.
            var deviceObject = new ControllerObjectLists(Services.GetService<IServerProxy>()).GetDeviceObject(display.DeviceObjectID);
            if (deviceObject == null)
            {
                DetailsView.ClearDeviceObjectInformation();
            }
            else
            {
                DetailsView.FillDeviceObjectInformation(deviceObject);
            }
        }
    }
}
