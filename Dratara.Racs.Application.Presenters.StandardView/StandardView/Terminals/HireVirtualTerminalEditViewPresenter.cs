/*
 * Loads the terminal by ID, offers the devices of its own virtual controller and shows its values.
 * On save, it copies the dialog's values back onto the entity and passes the original and the
 * modified entity to Update together with clientWins. VirtualControllerID is not read from the
 * dialog, so an edit keeps the terminal on its controller.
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
    /// Edits a hire terminal: its reader device (among its virtual controller's), timeouts and automatic hiring
    /// and returning.
    /// </summary>
    [ViewPresenter]
    public class HireVirtualTerminalEditViewPresenter : EntityEditViewPresenter<IHireVirtualTerminalEditView, HireVirtualTerminal>,
        IHireVirtualTerminalEditViewPresenter, IHireVirtualTerminalEditViewEvents
    {
        public HireVirtualTerminalEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.HireVirtualTerminal;

        /// <summary>
        /// Resolved through Services.Data each time it is read, for both loading and updating.
        /// </summary>
        private IHireVirtualTerminalProxyService Terminals => Services.Data<IHireVirtualTerminalProxyService>();

        protected override HireVirtualTerminal GetEntity(int id) => Terminals.GetById(id);

        protected override void FillControls(HireVirtualTerminal entity)
        {
            // The device choices come from the terminal's stored VirtualControllerID and are
            // filled before the entity's values are shown.
            DialogView.FillDevices(Services.Data<IDeviceService>().GetByVirtualControllerId(entity.VirtualControllerID));
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(HireVirtualTerminal entity)
        {
            var view = DialogView;
            entity.Name = view.HireVirtualTerminalName;
            entity.Description = view.Description;
            entity.DeviceID = view.DeviceID;
            // The device name is looked up again from the chosen DeviceID, so changing the device
            // also changes the stored name.
            entity.DeviceName = TerminalScreens.DeviceName(Services, view.DeviceID);
            entity.AssetReadTimeout = view.AssetReadTimeout;
            entity.UserAuthorizationTimeout = view.UserAuthorizationTimeout;
            entity.AutoHireOnUserIdentified = view.AutoHireOnUserIdentified;
            entity.AutoReturnOnAssetIdentified = view.AutoReturnOnAssetIdentified;
        }

        /// <summary>
        /// clientWins comes from the base and is passed through unchanged.
        /// </summary>
        protected override void UpdateEntity(HireVirtualTerminal original, HireVirtualTerminal modified, bool clientWins) => Terminals.Update(original, modified, clientWins);
    }
}
