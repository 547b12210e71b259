/*
 * Defines the entry monitor view. It lists the entry and exit points of a chosen attendance zone,
 * shows details of an event, and shows a picture source, which is either a user image or a CCTV
 * channel with a preset. The data side fills the lists and reads the user's choices back through
 * properties, and user actions reach IEntryMonitorViewEvents through EventsHandler. The view also
 * exposes the native handle and size of its preview control, and it can show remote authorization
 * buttons with a countdown.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEntryMonitorView : IView, ICommandSource, IEntryMonitorViewLocalizableElements
    {
        IEntryMonitorViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Nullable, so a caller must handle the case where no zone id is available.
        /// </summary>
        int? SelectedAttendanceZoneId { get; }

        void FillAttendanceZones(IList<AttendanceZone> attendanceZones);

        void SetAttendanceZone(int id);

        bool ShouldMonitorEntryPoints { get; }
        bool ShouldMonitorExitPoints { get; }
        CctvDeviceChannelViewInfo SelectedChannel { get; set; }
        CctvDeviceChannelPreset SelectedPreset { get; set; }
        IntPtr PreviewControlHandle { get; }
        int DisplayTime { get; }
        int PreviewControlHeight { get; }
        int PreviewControlWidth { get; }

        void FillEntryPoints(IList<AccessPoint> entryPoints);

        void FillExitPoints(IList<AccessPoint> exitPoints);

        void FillEventDetails(EventLogEntryViewInfo eventLogEntryViewInfo);

        void FillDeviceChannels(IList<CctvDeviceChannelViewInfo> cctvDeviceChannels);

        void FillDisplayTimes(IList<ParameterValue> seconds);

        void FillPreviewItems();

        void BuildCustomFieldsControls(IList<CustomFieldDefinition> customFieldDefinitions);

        void SetImageOnPreviewPanel(byte[] userImage);

        void SetNoVideoImage();

        bool ShouldDisplayImage();

        void NotifyStartPreviewSuccess();

        void NotifyStopPreviewSuccess();

        void CleanView();

        void ShowRemoteAuthorizationButtons();

        void HideRemoteAuthorizationButtons();

        void SetRemoteAuthorizationCountdown(int leftTime);

        /// <summary>
        /// Shows a modal choice of factor disable types and returns its result as a bool. The
        /// chosen type is exposed separately through LastSelectedFactorDisableType.
        /// </summary>
        bool FactorStatusSelectFormModal(IList<ListItem> authenticationFactorsDisableTypeItems, byte disableState, string displayText);

        byte LastSelectedFactorDisableType { get; }

        void SetButtonPausePlayPlayImage();

        void SetButtonPausePlayPauseImage();

        void FillDeviceChannelsPresets(List<CctvDeviceChannelPreset> presetsToFill);

        void HidePreviewItemChannelCctv();
    }
}
