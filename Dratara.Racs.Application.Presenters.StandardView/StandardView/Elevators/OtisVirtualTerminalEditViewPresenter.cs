/*
 * Edits an Otis virtual terminal in a dialog. GetEntity loads it through the Otis terminal proxy
 * service, and FillControls fills the access point and operation mode lists and shows it.
 * ReadControls copies the edited values back onto the same entity, and UpdateEntity stores the
 * change.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits an Otis terminal: its name, address, access point, PIN code entry, audit record, operation mode and
    /// description (the floor lists stay empty, as in the add dialog).
    /// </summary>
    [ViewPresenter]
    public class OtisVirtualTerminalEditViewPresenter : EntityEditViewPresenter<IOtisVirtualTerminalEditView, OtisVirtualTerminal>,
        IOtisVirtualTerminalEditViewPresenter, IOtisVirtualTerminalEditViewEvents
    {
        public OtisVirtualTerminalEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjects.OTIS_VIRTUAL_TERMINAL;

        private IOtisVirtualTerminalProxyService Terminals => Services.Data<IOtisVirtualTerminalProxyService>();

        protected override OtisVirtualTerminal GetEntity(int id) => Terminals.GetById(id);

        protected override void FillControls(OtisVirtualTerminal entity)
        {
            var view = DialogView;
            view.FillAccessPoints(Services.Data<IAccessPointProxyService>().GetAllListItems());
            // The operation mode list is given an empty array, so it offers no items.
            view.FillOperationModes(new ListItem[0]);
            view.FillControls(entity);
        }

        /// <summary>
        /// VirtualControllerID is never read from the dialog, so the terminal stays on its
        /// controller.
        /// </summary>
        protected override void ReadControls(OtisVirtualTerminal entity)
        {
            var view = DialogView;
            entity.Name = view.OtisVirtualTerminalName;
            entity.Address = view.Address;
            // When no access point is chosen the view gives null, which is stored as 0.
            entity.AccessPointID = view.AccessPointID ?? 0;
            entity.PinCodeEntry = view.PinCodeEntry;
            entity.AuditRecord = view.AuditRecord;
            entity.OperationMode = view.OperationMode;
            entity.Description = view.Description;
        }

        /// <summary>
        /// clientWins is passed through to the proxy's Update unchanged.
        /// </summary>
        protected override void UpdateEntity(OtisVirtualTerminal original, OtisVirtualTerminal modified, bool clientWins) => Terminals.Update(original, modified, clientWins);
    }
}
