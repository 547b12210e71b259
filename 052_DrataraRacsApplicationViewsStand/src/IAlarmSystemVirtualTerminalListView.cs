/*
 * List view for virtual terminals: it is filled from an array, can show or hide the virtual
 * controller column, and can change one terminal's online state, chosen by a nullable id.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmSystemVirtualTerminalListView : IListView, IAlarmSystemVirtualTerminalListViewLocalizableElements
    {
        IAlarmSystemVirtualTerminalListViewEvents EventsHandler { get; set; }

        void FillControls(AlarmSystemVirtualTerminal[] alarmSystemVirtualTerminals);
        void ShowVirtualControllerColumn();
        void HideVirtualControllerColumn();
        void TryChangeTerminalState(bool isOnline, int? terminalId);
    }
}
