/*
 * Lists the notifications a map-monitoring view sends to its handler, one method per user action
 * or panel event. Nearly all take no arguments, so the handler has to get context such as the
 * selected element from elsewhere, for instance the view's getters. Only the virtual-controller
 * and silent remote commands carry an int code.
 */
using System.Threading.Tasks;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IObjectMapMonitoringViewEvents : IViewEvents
    {
        void OnSelectedMapChanged();
        void OnExecuteRemoteCommand();
        void OnExecuteDefaultRemoteCommand();
        void OnExecuteCompositeCommand();
        void OnShowEventLog();
        void OnShowDoorLog();
        void OnShowCctvPreview();
        void OnDeviceChannelPreviewCommand();
        void OnDeviceChannelPreviewOnCctvMonitorCommand();
        void OnClearAlarm();
        void OnConfirmAlarm();
        void OnShowAlarms();
        void OnArmAlarmSystemZone();
        void OnDisarmAlarmSystemZone();
        void OnMapElementRightClicked();
        void OnMapElementDoubleClicked();
        void OnSelectedMapLayersLoaded();
        void OnBlockAlarmSystemInput();
        void OnUnBlockAlarmSystemInput();
        void OnTurnOnAlarmSystemOutput();
        void OnTurnOffAlarmSystemOutput();
        void OnShowUsersInsideAttendanceZone();
        void OnExecuteVirtualControllerObjectCommand(int virtualTerminalCommandCode);
        void OnSwitchMap();
        void OnMiniMapVisibilityStateChanged();
        void OnCctvChannelMapElementPreviewPanelShown();
        void OnCctvChannelMapElementPreviewPanelBeforeHiding();
        
        /// <summary>
        /// The only handler that returns a Task, so the view can await it, unlike
        /// OnCctvChannelMapElementPreviewPanelBeforeHiding just above.
        /// </summary>
        Task OnCctvChannelMapElementPreviewPanelHiding();
        void OnNoteShow();
        void OnNoteAdd();
        void OnNoteEdit();
        void OnNoteDelete();

        void OnExecuteSilentRemoteCommand(int functionCode);
    }
}
