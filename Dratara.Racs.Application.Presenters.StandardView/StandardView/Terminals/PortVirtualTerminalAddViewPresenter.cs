/*
 * Prepares the port terminal add dialog and turns its input into a new entity. FillView loads the
 * owner's devices and blank defaults inside this.Try and returns its result. ReadEntity builds the
 * terminal from the dialog, and InsertEntity saves it through the port terminal proxy service.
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
    /// Adds a port terminal to the virtual controller AddViewParameters.Id names, with its terminal number and
    /// the device (of that controller) it uses.
    /// </summary>
    [ViewPresenter]
    public class PortVirtualTerminalAddViewPresenter : EntityAddViewPresenter<IPortVirtualTerminalAddView, PortVirtualTerminal>,
        IPortVirtualTerminalAddViewPresenter, IPortVirtualTerminalAddViewEvents
    {
        public PortVirtualTerminalAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PortVirtualTerminal;

        protected override bool FillView()
        {
            return this.Try(() =>
            {
                DialogView.FillDevices(TerminalScreens.Devices(Services, OwnerId));
                // Unlike the key depositor add dialog, these defaults carry no
                // VirtualControllerID.
                DialogView.SetDefaultValues(new PortVirtualTerminal());
            });
        }

        protected override PortVirtualTerminal ReadEntity()
        {
            var view = DialogView;
            // VirtualControllerID is resolved by TerminalScreens.VirtualControllerOf from OwnerId
            // and the chosen DeviceID. The POS and key depositor add dialogs copy it from OwnerId
            // instead.
            return new PortVirtualTerminal
            {
                VirtualControllerID = TerminalScreens.VirtualControllerOf(Services, OwnerId, view.DeviceID), Name = view.PortVirtualTerminalName, Description = view.Description,
                DeviceID = view.DeviceID, PortTerminalID = view.PortTerminalID
            };
        }

        protected override int InsertEntity(PortVirtualTerminal entity) => Services.Data<IPortVirtualTerminalProxyService>().Insert(entity);
    }
}
