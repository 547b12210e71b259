/*
 * Contract for adding an alarm system virtual terminal. The presenter seeds it with defaults from
 * an AlarmSystemVirtualTerminal through SetDefaultValues. It then reads back the name, address,
 * port, user code, description, the event and time sync options, the control panel id and the
 * monitoring port. ShowGalaxyTerminalOptions is named for the Galaxy event monitoring group, whose
 * labels cover the control panel id and the monitoring port.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmSystemVirtualTerminalAddView : IAddView, IAlarmSystemVirtualTerminalEditViewLocalizableElements, IAlarmSystemVirtualTerminalDetailsViewLocalizableElements
    {
        IAlarmSystemVirtualTerminalAddViewEvents EventsHandler { get; set; }

        void SetDefaultValues(AlarmSystemVirtualTerminal alarmSystemVirtualTerminal);
        string VirtualTerminalName { get; }
        string Address { get; }
        int Port { get; }
        string UserCode { get; }
        string Description { get; }
        bool ReceiveEvents { get; }
        bool AutoTimeSync { get; }
        int AutoTimeSyncTimerInterval { get; }
        int ControlPanelID { get; }
        int EventMonitoringPort { get; }
        void ShowGalaxyTerminalOptions();
    }
}
