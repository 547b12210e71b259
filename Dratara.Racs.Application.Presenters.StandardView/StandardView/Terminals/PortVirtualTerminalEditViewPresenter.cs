/*
 * Edits a port terminal through four overrides of the base edit presenter. GetEntity loads it,
 * FillControls fills the device choices and then the fields, ReadControls copies the dialog back,
 * and UpdateEntity saves it through the proxy service with the clientWins flag passed through.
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
    /// Edits a port terminal: its name, terminal number and device (among its virtual controller's).
    /// </summary>
    [ViewPresenter]
    public class PortVirtualTerminalEditViewPresenter : EntityEditViewPresenter<IPortVirtualTerminalEditView, PortVirtualTerminal>,
        IPortVirtualTerminalEditViewPresenter, IPortVirtualTerminalEditViewEvents
    {
        public PortVirtualTerminalEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PortVirtualTerminal;

        private IPortVirtualTerminalProxyService Terminals => Services.Data<IPortVirtualTerminalProxyService>();

        protected override PortVirtualTerminal GetEntity(int id) => Terminals.GetById(id);

        protected override void FillControls(PortVirtualTerminal entity)
        {
            // Devices come from the terminal's own VirtualControllerID and are filled before the
            // entity's values, so only that controller's devices are offered.
            DialogView.FillDevices(Services.Data<IDeviceService>().GetByVirtualControllerId(entity.VirtualControllerID));
            DialogView.FillControls(entity);
        }

        /// <summary>
        /// VirtualControllerID is not read back, so choosing another device keeps the terminal
        /// under the controller it was loaded with.
        /// </summary>
        protected override void ReadControls(PortVirtualTerminal entity)
        {
            var view = DialogView;
            entity.Name = view.PortVirtualTerminalName;
            entity.Description = view.Description;
            entity.DeviceID = view.DeviceID;
            entity.PortTerminalID = view.PortTerminalID;
        }

        protected override void UpdateEntity(PortVirtualTerminal original, PortVirtualTerminal modified, bool clientWins) => Terminals.Update(original, modified, clientWins);
    }
}
