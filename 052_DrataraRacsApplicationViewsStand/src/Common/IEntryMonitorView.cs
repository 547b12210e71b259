using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;
using Dratara.Domain.Core.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines method a view must realize to support entry monitors functionality.
    /// </summary>
    public interface IEntryMonitorView :
        IView,
        ICommandSource,
        IEntryMonitorViewLocalizableElements
    {
        //----- Properties
        /// <summary>
        /// View's event handler.
        /// </summary>
        new IEntryMonitorViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Gets the currently selected attendance zone Id.
        /// </summary>
        int? SelectedAttendanceZoneId { get; }
        /// <summary>
        /// Defines whether entry events should be monitored.
        /// </summary>
        bool ShouldMonitorEntryPoints { get; }
        /// <summary>
        /// Defines whether exit events should be monitored.
        /// </summary>
        bool ShouldMonitorExitPoints { get; }
        /// <summary>
        /// Gets the currently chosen channel's object.
        /// </summary>
        CctvDeviceChannelViewInfo SelectedChannel { get; set; }
        /// <summary>
        /// Gets the native handle of the preview control.
        /// </summary>
        nint PreviewControlHandle { get; }
        /// <summary>
        /// Gets the stream render time.
        /// </summary>
        int DisplayTime { get; }
        /// <summary>
        /// Gets the height of the preview control.
        /// </summary>
        int PrevievControlHeight { get; }
        /// <summary>
        /// Gets the width of the preview control.
        /// </summary>
        int PrevievControlWitdh { get; }

        //----- Method
        /// <summary>
        /// Fills with data the view's corresponding control.
        /// </summary>
        /// <param name="attendanceZones">List of attendance zone objects.</param>
        void FillAttendanceZones(IList<AttendanceZone> attendanceZones);
        /// <summary>
        /// Sets view's control to point set attendance zone.
        /// </summary>
        /// <param name="id">Identificaton number of attendance zone to be set.</param>
        void SetAttendanceZone(int id);
        /// <summary>
        /// Fills with entry points the view's corresponding control.
        /// </summary>
        /// <param name="entryPoints">List of entry access point objects.</param>
        void FillEntryPoints(IList<AccessPoint> entryPoints);
        /// <summary>
        /// Fills with exit points the view's corresponding control.
        /// </summary>
        /// <param name="exitPoints">List of exit access point objects.</param>
        void FillExitPoints(IList<AccessPoint> exitPoints);
        /// <summary>
        /// Fills with event info the view's corresponding control.
        /// </summary>
        /// <param name="eventLogEntryViewInfo">Event log entry view info.</param>
        void FillEventDetails(EventLogEntryViewInfo eventLogEntryViewInfo);
        /// <summary>
        /// Fills with data the view's corresponding control.
        /// </summary>
        /// <param name="cctvDeviceChannels">List of cctv device channel view info objects.</param>
        void FillDeviceChannels(IList<CctvDeviceChannelViewInfo> cctvDeviceChannels);
        /// <summary>
        /// Fills with data the view's corresponding control.
        /// </summary>
        /// <param name="seconds">List of display time objects.</param>
        void FillDisplayTimes(IList<ParameterValue> seconds);
        /// <summary>
        /// Fills with data the view's corresponding control.
        /// </summary>
        void FillPreviewItems();
        /// <summary>
        /// Builds controls for displaying custom fields.
        /// </summary>
        /// <param name="customFieldDefinitions">List of custom field definition objects.</param>
        void BuildCustomFieldsControls(IList<CustomFieldDefinition> customFieldDefinitions);
        /// <summary>
        /// Sets user's image on the preview panel.
        /// </summary>
        /// <param name="userImage">Array of bytes representing user's image.</param>
        void SetImageOnPreviewPanel(byte[] userImage);
        /// <summary>
        /// Sets no video image on the preview panel.
        /// </summary>
        void SetNoVideoImage();
        /// <summary>
        /// Checks whether user image should be displayed.
        /// </summary>
        /// <returns><b>True</b> if user image should be displayed, otherwise <b>False</b></returns>
        bool ShouldDisplayImage();
        /// <summary>
        /// Notifies the view that start preview was successful.
        /// </summary>
        void NotifyStartPreviewSuccess();
        /// <summary>
        /// Notifies the view that stop preview was successful.
        /// </summary>
        void NotifyStopPreviewSuccess();
        /// <summary>
        /// Resets view.
        /// </summary>
        void CleanView();
        /// <summary>
        /// Shows buttons for granting or denying access in case of remote authorization.
        /// </summary>
        void ShowRemoteAuthorizationButtons();
        /// <summary>
        /// Hides buttons for granting or denying access.
        /// </summary>
        void HideRemoteAuthorizationButtons();
        /// <summary>
        /// Sets time (in seconds) that remains for operator to make a remote authorization decision.
        /// </summary>
        void SetRemoteAuthorizationCountdown(int leftTime);
    }
}
