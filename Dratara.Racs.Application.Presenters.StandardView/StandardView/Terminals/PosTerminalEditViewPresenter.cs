/*
 * Edits a POS terminal through the base edit presenter's overrides. GetEntity loads it,
 * FillControls offers its controller's devices and shows its fields, ReadControls copies the
 * dialog back, and UpdateEntity saves it through the proxy service. It also supplies its own
 * presenter for optimistic concurrency conflicts.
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
    /// Edits a POS terminal: its name, device (among its virtual controller's) and timeouts.
    /// </summary>
    [ViewPresenter]
    public class PosTerminalEditViewPresenter : EntityEditViewPresenter<IPosTerminalEditView, PosTerminal>,
        IPosTerminalEditViewPresenter, IPosTerminalEditViewEvents
    {
        public PosTerminalEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PosTerminal;

        private IPosTerminalProxyService Terminals => Services.Data<IPosTerminalProxyService>();

        protected override PosTerminal GetEntity(int id) => Terminals.GetById(id);

        protected override void FillControls(PosTerminal entity)
        {
            // The device list comes from the terminal's own VirtualControllerID and is filled
            // before the entity's values.
            DialogView.FillDevices(Services.Data<IDeviceService>().GetByVirtualControllerId(entity.VirtualControllerID));
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(PosTerminal entity)
        {
            var view = DialogView;
            entity.Name = view.PosTerminalName;
            entity.Description = view.Description;
            entity.DeviceID = view.DeviceID;
            // DeviceName is refreshed from the chosen DeviceID, so a device change also updates
            // the stored name.
            entity.DeviceName = TerminalScreens.DeviceName(Services, view.DeviceID);
            entity.AuthorizationTimeout = view.AuthorizationTimeout;
            entity.AuthenticationTimeout = view.AuthenticationTimeout;
        }

        protected override void UpdateEntity(PosTerminal original, PosTerminal modified, bool clientWins) => Terminals.Update(original, modified, clientWins);

        /// <summary>
        /// Created directly with null run parameters rather than through PresenterManager.
        /// </summary>
        protected override Dratara.Application.Presenters.StandardView.Core.IDialogPresenter CreateOptimisticConcurrencyViewPresenter() =>
            new PosTerminalOptimisticConcurrencyViewPresenter(Services, null);
    }
}
