/*
 * Shows who passed through an attendance zone by watching event log entries that name a person and
 * were logged at one of the zone's entry or exit points. OnLoaded fills the view, takes the zone
 * from the view parameters or the run parameters, and then registers for event log notifications.
 * Update fills the person's details and restarts a one-shot timer that clears them after the
 * chosen display time. The preview panel shows either the person's photo or a live CCTV channel,
 * and StopPreview closes open channels before a new one starts. OnViewClosed unregisters the
 * observer and disposes the timer and the previews.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Watches the entries and exits of an attendance zone: each event log entry naming a person logged at one of
    /// the zone's monitored points shows the person (name, group, photo, custom fields), for the display
    /// time chosen; the preview shows the photo or a CCTV channel live.
    /// </summary>
    [ViewPresenter]
    public class EntryMonitorViewPresenter : BaseViewPresenter<IEntryMonitorView>, IEntryMonitorViewPresenter, IEntryMonitorViewEvents,
        IEventLogObserver
    {
        /// <summary>The display times offered, in seconds.</summary>
        private static readonly int[] DisplayTimes = { 5, 10, 30, 60 };

        /// <summary>
        /// Holds the live preview windows. OnViewClosed disposes it.
        /// </summary>
        private readonly CctvPreviews _previews = new CctvPreviews();
        /// <summary>
        /// Replaced by OnAttendanceZoneChanged, and empty until a zone is chosen.
        /// </summary>
        private IList<AccessPoint> _entryPoints = new List<AccessPoint>();
        private IList<AccessPoint> _exitPoints = new List<AccessPoint>();
        private IList<CctvDeviceChannelViewInfo> _channels = new List<CctvDeviceChannelViewInfo>();
        /// <summary>
        /// The photo of the last person shown, kept so that OnShowUserImage can show it again after
        /// a channel preview.
        /// </summary>
        private byte[] _userImage;
        /// <summary>
        /// A one-shot timer that clears the details. Update replaces it on each shown entry.
        /// </summary>
        private Timer _cleanTimer;

        public EntryMonitorViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The shared notifier instance is the default. The public setter lets it be swapped
            // before OnLoaded registers this observer.
            EventLog = EventLogChangesNotifier.Instance;
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AttendanceZone;

        /// <summary>Where the new event log entries come from.</summary>
        public EventLogChangesNotifier EventLog { get; set; }

        private IEntryMonitorView MonitorView
        {
            // The as cast gives null when View is not an IEntryMonitorView. Clean and Update check
            // for that and return.
            get { return View as IEntryMonitorView; }
        }

        public override void LocalizeView()
        {
            base.LocalizeView();
            MonitorView.ImageItemText = "Image";
            MonitorView.CctvDeviceChannelText = "CCTV device channel";
        }

        public override void OnLoaded()
        {
            var view = MonitorView;
            view.HideRemoteAuthorizationButtons();
            view.FillAttendanceZones(Services.Data<IAttendanceZoneProxyService>().GetAll());
            view.FillDisplayTimes(DisplayTimes.Select(s => new ParameterValue { Name = s.ToString(), Value = s }).ToList());
            view.BuildCustomFieldsControls(Services.Data<ICustomFieldDefinitionProxyService>().GetAllListItems()
                .Where(d => d.TargetObjectCode == (int)AccessSystemObjectCodes.AccessUserPerson).ToList());
            _channels = CctvPreviews.Channels(Services.Data<ICctvDeviceProxyService>());
            view.FillDeviceChannels(_channels);
            view.FillPreviewItems();
            // An id passed in the view parameters wins over the run parameters. A run parameter of
            // "12" selects zone 12, and text that does not parse leaves the zone unset.
            var zoneId = (ViewParameters as AccessPreviewViewParameters)?.Id;
            int id;
            if (zoneId == null && int.TryParse(ViewRunParameters, out id))
                zoneId = id;
            if (zoneId != null)
                view.SetAttendanceZone(zoneId.Value);
            // Registration comes last, so Update never runs against a view that is only partly
            // filled.
            EventLog.RegisterObserver(this);
        }

        public override void OnViewClosed()
        {
            // The observer is unregistered before the timer and previews are disposed, so no new
            // entry restarts the timer.
            EventLog.UnRegisterObserver(this);
            _cleanTimer?.Dispose();
            _previews.Dispose();
            base.OnViewClosed();
        }

        public void OnAttendanceZoneChanged()
        {
            var zoneId = MonitorView.SelectedAttendanceZoneId;
            var zones = Services.Data<IAttendanceZoneProxyService>();
            // With no zone selected, both point lists become empty and Update ignores every entry.
            _entryPoints = zoneId == null ? new List<AccessPoint>() : zones.GetEntryPoints(zoneId.Value);
            _exitPoints = zoneId == null ? new List<AccessPoint>() : zones.GetExitPoints(zoneId.Value);
            MonitorView.FillEntryPoints(_entryPoints);
            MonitorView.FillExitPoints(_exitPoints);
            Clean();
        }

        /// <summary>Empties the event's details (which also empties the channels) and lists the channels again.</summary>
        private void Clean()
        {
            var view = MonitorView;
            // Clean is also called from the timer callback on a thread-pool thread, so the view is
            // checked for null each time.
            if (view == null)
                return;
            view.CleanView();
            view.FillDeviceChannels(_channels);
        }

        /// <summary>
        /// The points watched: the entry points, the exit points, or both, as the view asks.
        /// </summary>
        private IList<AccessPoint> MonitoredPoints()
        {
            var points = new List<AccessPoint>();
            // When neither entry points nor exit points are monitored, the list is empty and no
            // entry is shown.
            if (MonitorView.ShouldMonitorEntryPoints)
                points.AddRange(_entryPoints);
            if (MonitorView.ShouldMonitorExitPoints)
                points.AddRange(_exitPoints);
            return points;
        }

        /// <summary>
        /// Shows the last of the new entries that names a person and was logged at a watched point.
        /// </summary>
        public void Update(IList<EventLogEntry> newEntries)
        {
            if (MonitorView == null)
                return;
            var points = MonitoredPoints();
            // The last match in list order wins. For entries at points A, B and A where only A is
            // watched, the third entry is shown.
            var entry = newEntries.LastOrDefault(e => e.PersonID != null && points.Any(p => p.ID == e.AccessPointID));
            if (entry == null)
                return;
            var person = Services.Data<IAccessUserPersonProxyService>().GetById(entry.PersonID.Value);
            // The group on the person is used when present, and otherwise it is loaded by GroupID.
            // Both are null when the person is not found.
            var group = person?.Group ?? (person?.GroupID == null ? null : Services.Data<IAccessUserGroupProxyService>().GetById(person.GroupID.Value));
            _userImage = person?.Photo;
            MonitorView.FillEventDetails(new EventLogEntryViewInfo
            {
                SourceDisplayName = string.Join(", ", points.Where(p => p.ID == entry.AccessPointID).Select(p => p.Name)),
                EventDisplayName = entry.Event?.Name ?? entry.EventName,
                UserType = entry.PersonType == null ? (short?)null : (short)entry.PersonType.Value,
                UserName = person?.Name,
                UserGroupName = group?.Name,
                UserImage = _userImage,
                CustomFieldValues = person?.CustomFieldValues?.Select(v => new CustomFieldValue { DefinitionID = v.DefinitionID, Value = v.Value }).ToList()
            });
            if (MonitorView.ShouldDisplayImage())
                MonitorView.SetImageOnPreviewPanel(_userImage);
            // Disposing the previous timer means only the newest entry's display time counts. The
            // infinite period makes the new timer fire once, for example 10 seconds after a
            // display time of 10.
            _cleanTimer?.Dispose();
            _cleanTimer = new Timer(state => Clean(), null, TimeSpan.FromSeconds(MonitorView.DisplayTime), Timeout.InfiniteTimeSpan);
        }

        public void OnShowUserImage()
        {
            StopPreview();
            MonitorView.SetImageOnPreviewPanel(_userImage);
        }

        public void OnDeviceChannelChosen()
        {
            var channel = MonitorView.SelectedChannel;
            // Nothing starts when no channel is selected or when the preview is set to show the
            // image.
            if (channel == null || MonitorView.ShouldDisplayImage())
                return;
            StopPreview();
            // A non-null result from Start means the channel did not open, so the view shows its
            // no-video image instead of success.
            var error = _previews.Start(channel, MonitorView.PreviewControlHandle);
            if (error != null)
            {
                MonitorView.SetNoVideoImage();
                return;
            }
            MonitorView.NotifyStartPreviewSuccess();
        }

        public void OnForceStopPreviewForReloading()
        {
            StopPreview();
        }

        private void StopPreview()
        {
            // Each open window is stopped, and the view is notified once per window stopped.
            foreach (var window in _previews.Windows)
            {
                _previews.Stop(window);
                MonitorView.NotifyStopPreviewSuccess();
            }
        }

        public void OnMonitorEntryPointsChange()
        {
            Clean();
        }

        public void OnMonitorExitPointsChange()
        {
            Clean();
        }

        /// <summary>
        /// Changing the display time needs no action here. Update reads MonitorView.DisplayTime
        /// each time it restarts the timer.
        /// </summary>
        public void OnDisplayTimeChange()
        {
        }

        /// <summary>No remote authorization request reaches this screen: its buttons only hide again.</summary>
        public void OnRemoteAuthorizationGrantCommand()
        {
            MonitorView.HideRemoteAuthorizationButtons();
        }

        public void OnRemoteAuthorizationDenyCommand()
        {
            MonitorView.HideRemoteAuthorizationButtons();
        }

        public void OnTestCommand()
        {
        }
    }
}
