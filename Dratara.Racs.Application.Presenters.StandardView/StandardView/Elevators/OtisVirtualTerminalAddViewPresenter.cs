using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds an Otis terminal to the virtual controller AddViewParameters.Id names: its name, address, access point,
    /// PIN code entry, audit record, operation mode and description. The floor lists stay empty: the terminal holds no
    /// allowed floors, and no source names the operation modes.
    /// </summary>
    [ViewPresenter]
    public class OtisVirtualTerminalAddViewPresenter : EntityAddViewPresenter<IOtisVirtualTerminalAddView, OtisVirtualTerminal>,
        IOtisVirtualTerminalAddViewPresenter, IOtisVirtualTerminalAddViewEvents
    {
        public OtisVirtualTerminalAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjects.OTIS_VIRTUAL_TERMINAL;

        protected override void FillDefaults()
        {
            var view = DialogView;
            view.FillAccessPoints(Services.Data<IAccessPointProxyService>().GetAllListItems());
            view.FillOperationModes(new ListItem[0]);
            view.SetDefaultValues(new OtisVirtualTerminal { VirtualControllerID = OwnerId });
        }

        protected override OtisVirtualTerminal ReadEntity()
        {
            var view = DialogView;
            return new OtisVirtualTerminal
            {
                VirtualControllerID = OwnerId, Name = view.OtisVirtualTerminalName, Address = view.Address, AccessPointID = view.AccessPointID ?? 0,
                PinCodeEntry = view.PinCodeEntry, AuditRecord = view.AuditRecord, OperationMode = view.OperationMode, Description = view.Description
            };
        }

        protected override int InsertEntity(OtisVirtualTerminal entity) => Services.Data<IOtisVirtualTerminalProxyService>().Insert(entity);
    }
}
