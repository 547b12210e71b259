/*
 * Edits an existing alarm system terminal. The base edit flow loads the terminal through
 * GetEntity, fills the dialog with FillControls, copies the dialog back with ReadControls, and
 * saves with UpdateEntity. The Galaxy options and fields are handled only when the loaded terminal
 * is a Galaxy terminal.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits an alarm system terminal (a Galaxy panel's with its own options).
    /// </summary>
    [ViewPresenter]
    public class AlarmSystemVirtualTerminalEditViewPresenter : EntityEditViewPresenter<IAlarmSystemVirtualTerminalEditView, AlarmSystemVirtualTerminal>,
        IAlarmSystemVirtualTerminalEditViewPresenter, IAlarmSystemVirtualTerminalEditViewEvents
    {
        public AlarmSystemVirtualTerminalEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjects.AlarmSystemVirtualTerminal;

        private IAlarmSystemVirtualTerminalProxyService Terminals => Services.Data<IAlarmSystemVirtualTerminalProxyService>();

        protected override AlarmSystemVirtualTerminal GetEntity(int id) => Terminals.GetById(id);

        protected override void FillControls(AlarmSystemVirtualTerminal entity)
        {
            // The type test uses the loaded entity itself, so the dialog matches the stored
            // terminal's type.
            if (entity is GalaxyVirtualTerminal)
            {
                DialogView.ShowGalaxyTerminalOptions();
            }
            DialogView.FillControls(entity);
        }

        /// <summary>
        /// These are the same fields the add presenter reads, apart from VirtualControllerID:
        /// editing leaves the terminal's controller unchanged. A field added to one presenter needs
        /// adding to the other as well.
        /// </summary>
        protected override void ReadControls(AlarmSystemVirtualTerminal entity)
        {
            var view = DialogView;
            entity.Name = view.VirtualTerminalName;
            entity.Description = view.Description;
            entity.Address = view.Address;
            entity.Port = view.Port;
            entity.UserCode = view.UserCode;
            entity.ReceiveEvents = view.ReceiveEvents;
            entity.AutoTimeSync = view.AutoTimeSync;
            entity.AutoTimeSyncTimerInterval = view.AutoTimeSyncTimerInterval;
            // For a non-Galaxy terminal the dialog's Galaxy fields are never read.
            if (entity is GalaxyVirtualTerminal galaxy)
            {
                galaxy.ControlPanelID = view.ControlPanelID;
                galaxy.EventMonitoringPort = view.EventMonitoringPort;
            }
        }

        /// <summary>
        /// Update receives the original and modified terminals, plus the clientWins flag from the
        /// base flow.
        /// </summary>
        protected override void UpdateEntity(AlarmSystemVirtualTerminal original, AlarmSystemVirtualTerminal modified, bool clientWins) => Terminals.Update(original, modified, clientWins);
    }
}
