/*
 * Contract for editing a virtual terminal: it reads back the same fields as the add view, but it
 * is filled through FillControls rather than seeded through SetDefaultValues, and it raises edit
 * view events.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmSystemVirtualTerminalEditView : IEditView, IAlarmSystemVirtualTerminalEditViewLocalizableElements, IAlarmSystemVirtualTerminalDetailsViewLocalizableElements
    {
        IAlarmSystemVirtualTerminalEditViewEvents EventsHandler { get; set; }

        void FillControls(AlarmSystemVirtualTerminal alarmSystemVirtualTerminal);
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
