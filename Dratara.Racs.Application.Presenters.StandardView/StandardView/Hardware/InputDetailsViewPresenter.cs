/*
 * Shows one input, read by ID from the access controller proxy service. It then looks up the
 * input's device object through ControllerObjectLists and either fills or clears the device object
 * information.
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
    /// <summary>The details of an input, with what its device object is.</summary>
    [ViewPresenter]
    public class InputDetailsViewPresenter : EntityDetailsViewPresenter<IInputDetailsView, Input>, IInputDetailsViewEvents
    {
        public InputDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Input;

        protected override Input GetEntity(int id)
        {
            return GetProxyService<IAccessControllerProxyService>().GetInputById(id);
        }

        protected override void FillControls(Input input)
        {
            // The keypad shortcut choices are filled before the input, so the input's shortcut
            // value has a matching choice to show.
            DetailsView.FillKeypadShortcutValues(AccessDoorLookups.KeypadShortcutValues);
            DetailsView.FillControls(input);
            // A new ControllerObjectLists is made for this one lookup. An input whose device
            // object ID is null or not found gets the information cleared.
            var deviceObject = new ControllerObjectLists(Services.GetService<IServerProxy>()).GetDeviceObject(input.DeviceObjectID);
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
