/*
 * Fills the add dialog with the devices TerminalScreens.Devices returns for OwnerId and with the
 * defaults of a new HireVirtualTerminal. On save, it builds a new terminal from the dialog and
 * inserts it through the hire terminal proxy service. The controller ID and the device name are
 * not typed in; both are derived from the chosen device through TerminalScreens.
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
    /// Adds a hire terminal to the virtual controller AddViewParameters.Id names, with the reader device (of
    /// that controller) it identifies users and assets with.
    /// </summary>
    [ViewPresenter]
    public class HireVirtualTerminalAddViewPresenter : EntityAddViewPresenter<IHireVirtualTerminalAddView, HireVirtualTerminal>,
        IHireVirtualTerminalAddViewPresenter, IHireVirtualTerminalAddViewEvents
    {
        public HireVirtualTerminalAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.HireVirtualTerminal;

        protected override bool FillView()
        {
            // Returns what this.Try reports for the two filling steps.
            return this.Try(() =>
            {
                // The device choices depend on OwnerId, so the dialog offers only what
                // TerminalScreens.Devices gives for that owner.
                DialogView.FillDevices(TerminalScreens.Devices(Services, OwnerId));
                // The defaults are the property values of a freshly constructed terminal.
                DialogView.SetDefaultValues(new HireVirtualTerminal());
            });
        }

        protected override HireVirtualTerminal ReadEntity()
        {
            var view = DialogView;
            // VirtualControllerID is computed from OwnerId and the chosen device rather than taken
            // from OwnerId alone, and DeviceName is looked up from the same device ID.
            return new HireVirtualTerminal
            {
                VirtualControllerID = TerminalScreens.VirtualControllerOf(Services, OwnerId, view.DeviceID), Name = view.HireVirtualTerminalName, Description = view.Description, DeviceID = view.DeviceID,
                DeviceName = TerminalScreens.DeviceName(Services, view.DeviceID),
                AssetReadTimeout = view.AssetReadTimeout, UserAuthorizationTimeout = view.UserAuthorizationTimeout,
                AutoHireOnUserIdentified = view.AutoHireOnUserIdentified, AutoReturnOnAssetIdentified = view.AutoReturnOnAssetIdentified
            };
        }

        /// <summary>
        /// Returns the int that Insert gives back.
        /// </summary>
        protected override int InsertEntity(HireVirtualTerminal entity) => Services.Data<IHireVirtualTerminalProxyService>().Insert(entity);
    }
}
