/*
 * Builds a new alarm system terminal from the add dialog and inserts it. CreateTerminal decides
 * the concrete terminal type. FillView uses that type to show the Galaxy options and to fill
 * default values, ReadEntity copies the dialog fields into a fresh terminal, and InsertEntity
 * stores it through the proxy service.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds an alarm system terminal to the virtual controller AddViewParameters.Id names; the kind of panel
    /// (Galaxy, Integra) is the subclass's.
    /// </summary>
    [ViewPresenter]
    public class AlarmSystemVirtualTerminalAddViewPresenter : EntityAddViewPresenter<IAlarmSystemVirtualTerminalAddView, AlarmSystemVirtualTerminal>,
        IAlarmSystemVirtualTerminalAddViewPresenter, IAlarmSystemVirtualTerminalAddViewEvents
    {
        public AlarmSystemVirtualTerminalAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjects.AlarmSystemVirtualTerminal;

        /// <summary>A new terminal of the panel's kind.</summary>
        protected virtual AlarmSystemVirtualTerminal CreateTerminal()
        {
            // Overrides decide the concrete type; this base returns a plain terminal, so neither
            // Galaxy branch runs.
            return new AlarmSystemVirtualTerminal();
        }

        protected override bool FillView()
        {
            // CreateTerminal is called twice here and once more in ReadEntity, so an override must
            // return a new object of the same type on every call.
            if (CreateTerminal() is GalaxyVirtualTerminal)
            {
                DialogView.ShowGalaxyTerminalOptions();
            }
            DialogView.SetDefaultValues(CreateTerminal());
            return true;
        }

        protected override AlarmSystemVirtualTerminal ReadEntity()
        {
            var view = DialogView;
            var terminal = CreateTerminal();
            // OwnerId, the virtual controller this dialog was opened for, becomes the new
            // terminal's controller.
            terminal.VirtualControllerID = OwnerId;
            terminal.Name = view.VirtualTerminalName;
            terminal.Description = view.Description;
            terminal.Address = view.Address;
            terminal.Port = view.Port;
            terminal.UserCode = view.UserCode;
            terminal.ReceiveEvents = view.ReceiveEvents;
            terminal.AutoTimeSync = view.AutoTimeSync;
            terminal.AutoTimeSyncTimerInterval = view.AutoTimeSyncTimerInterval;
            // ControlPanelID and EventMonitoringPort are read only for Galaxy terminals; for any
            // other type the view's values for them are ignored.
            if (terminal is GalaxyVirtualTerminal galaxy)
            {
                galaxy.ControlPanelID = view.ControlPanelID;
                galaxy.EventMonitoringPort = view.EventMonitoringPort;
            }
            return terminal;
        }

        /// <summary>
        /// The int returned by Insert goes back to the base add flow.
        /// </summary>
        protected override int InsertEntity(AlarmSystemVirtualTerminal entity) => Services.Data<IAlarmSystemVirtualTerminalProxyService>().Insert(entity);
    }
}
