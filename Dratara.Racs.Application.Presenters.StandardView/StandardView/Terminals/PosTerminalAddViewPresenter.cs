/*
 * Prepares the POS terminal add dialog, reads it into a new PosTerminal and inserts it through the
 * POS terminal proxy service. FillView runs the device load and the blank defaults inside one
 * this.Try call and returns its result.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds a POS terminal to the virtual controller AddViewParameters.Id names, with the device (of that
    /// controller) it uses and its authorization and authentication timeouts.
    /// </summary>
    [ViewPresenter]
    public class PosTerminalAddViewPresenter : EntityAddViewPresenter<IPosTerminalAddView, PosTerminal>,
        IPosTerminalAddViewPresenter, IPosTerminalAddViewEvents
    {
        public PosTerminalAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PosTerminal;

        protected override bool FillView()
        {
            return this.Try(() =>
            {
                // Devices come straight from IDeviceService for OwnerId, so the choices are that
                // controller's devices.
                DialogView.FillDevices(Services.Data<IDeviceService>().GetByVirtualControllerId(OwnerId));
                DialogView.SetDefaultValues(new PosTerminal());
            });
        }

        protected override PosTerminal ReadEntity()
        {
            var view = DialogView;
            // VirtualControllerID is OwnerId itself. DeviceName is looked up from the chosen
            // DeviceID through TerminalScreens.DeviceName, so the stored name matches the device
            // picked in this dialog.
            return new PosTerminal
            {
                VirtualControllerID = OwnerId, Name = view.PosTerminalName, Description = view.Description,
                DeviceID = view.DeviceID, DeviceName = TerminalScreens.DeviceName(Services, view.DeviceID), AuthorizationTimeout = view.AuthorizationTimeout, AuthenticationTimeout = view.AuthenticationTimeout
            };
        }

        protected override int InsertEntity(PosTerminal entity) => Services.Data<IPosTerminalProxyService>().Insert(entity);
    }
}
