/*
 * Drives the multi-tile CCTV live view. The device channel list is built once and shown at once; a
 * background task then logs in to each device once and marks its channels alive or not on the same
 * objects before showing them again. Every play request goes through Play, which stops and reports
 * the tile's old channel before starting the new one in the shared CctvPreviews. Selecting a
 * channel loads its presets and tours and makes it the target of pan/tilt/zoom commands. While
 * event monitoring is on, each batch from the event log notifier is filtered and matched to video
 * links, and the matching channels are played on free tiles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Enumerations;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The live view of the CCTV channels: a channel chosen or dropped on a tile plays there (main or extra
    /// stream), a tile is cleared or all are stopped; the selected channel's pan, tilt and zoom go to its device.
    /// With the events monitored, each new event log entry in the chosen filter's time range plays the channels
    /// of the video links that record it (the links of its event, on its controller or on another kind of object)
    /// on the first free tile, or the top left one. No layout is stored, so none is offered.
    /// </summary>
    [ViewPresenter]
    public class CctvDeviceChannelsMonitorViewPresenter : BaseViewPresenter<ICctvDeviceChannelsMonitorView>, ICctvDeviceChannelsMonitorViewPresenter,
        ICctvDeviceChannelsMonitorViewEvents, ICctvDevicePtzControlViewEvents, IEventLogObserver
    {
        /// <summary>
        /// Owns one driver session per tile window; closing disposes it, stopping every tile.
        /// </summary>
        private readonly CctvPreviews _previews = new CctvPreviews();
        /// <summary>
        /// The pan/tilt/zoom target; null until a channel is selected, and also after a null
        /// selection.
        /// </summary>
        private CctvDeviceChannelViewInfo _selectedChannel;
        /// <summary>
        /// False until the view turns event monitoring on; until then Update ignores every batch.
        /// </summary>
        private bool _monitorEvents;

        public CctvDeviceChannelsMonitorViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Defaults to the shared notifier; it can be replaced before OnLoaded, which is where
            // registration happens.
            EventLog = EventLogChangesNotifier.Instance;
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CctvDevice;

        /// <summary>Where the new event log entries come from.</summary>
        public EventLogChangesNotifier EventLog { get; set; }

        private ICctvDeviceChannelsMonitorView MonitorView
        {
            get { return View as ICctvDeviceChannelsMonitorView; }
        }

        private ICctvDeviceProxyService Devices
        {
            get { return Services.Data<ICctvDeviceProxyService>(); }
        }

        public override void OnLoaded()
        {
            var view = MonitorView;
            view.PtzControlView.EventsHandler = this;
            view.SetDocumentButtonLocalizations();
            // The same channel objects are shown now and mutated by the background task, so the
            // second fill shows the alive flags on them.
            var channels = CctvPreviews.Channels(Devices);
            view.FillCctvDevices(channels);
            // whether each device answers (its driver logs in) is learnt aside: the channels of one that does can be dragged to a tile
            Task.Run(() =>
            {
                // Grouping by device ID means each device gets a single login, however many
                // channels it has. For example, a device with 4 channels logs in once, and all 4
                // get the same flag.
                foreach (var device in channels.GroupBy(c => c.Device.ID))
                {
                    bool alive;
                    try
                    {
                        // WithDevice returns true only when the login succeeds, because a refused
                        // login yields the default false.
                        alive = CctvPreviews.WithDevice(device.First().Device, adapter => true);
                    }
                    catch (Exception)
                    {
                        alive = false;
                    }
                    foreach (var channel in device)
                        channel.IsDeviceAlive = alive;
                }
                // Refills the list once every device has been checked, not after each one.
                view.FillCctvDevices(channels);
            });
            view.FillFilters(Services.Data<IEventLogProxyService>().GetAllFilters());
            // An empty layout list is shown, and adding, saving and deleting layouts are disabled.
            view.FillViewLayouts(new List<CctvLiveViewLayout>());
            view.EnableLayoutAddButton(false);
            view.EnableLayoutSaveDeleteButtons(false);
            // Registered last, so updates arrive only after the filters and channels are in place.
            EventLog.RegisterObserver(this);
        }

        public override void OnViewClosed()
        {
            // Unregistering comes before disposing, so a late batch cannot play into previews that
            // are being torn down.
            EventLog.UnRegisterObserver(this);
            _previews.Dispose();
            base.OnViewClosed();
        }

        public Task OnDeviceChannelChosen(CctvDeviceChannelViewInfo cctvDeviceChannelViewInfo, IntPtr controlHandle)
        {
            Play(cctvDeviceChannelViewInfo, controlHandle);
            return Task.FromResult(0);
        }

        /// <summary>Plays the channel in the tile; a tile whose channel fails shows its caption in error.</summary>
        private void Play(CctvDeviceChannelViewInfo channel, IntPtr controlHandle)
        {
            // The old channel is stopped here so the view can be told about it; Start's own Stop
            // then finds nothing in that window.
            var stopped = _previews.Stop(controlHandle);
            if (stopped != null)
                MonitorView.NotifyStopPreviewSuccess(stopped, controlHandle);
            var error = _previews.Start(channel, controlHandle);
            if (error != null)
            {
                LastException = new InvalidOperationException(error);
                // A failed tile is marked by its caption color and LastException, with no message
                // box.
                MonitorView.SetCaptionBackColor(controlHandle, true);
                return;
            }
            MonitorView.NotifyStartPreviewSuccess(channel, controlHandle);
            // The main-stream toggle follows the channel's own UseMainStream flag.
            MonitorView.SetCheckMainStreamButton(controlHandle, channel.UseMainStream);
        }

        public Task OnPlayOnFirstFreeOrTopLeftDocument(CctvDeviceChannelViewInfo cctvDeviceChannelViewInfo)
        {
            var view = MonitorView;
            // Uses the first free tile while any is free; otherwise the top-left tile's channel is
            // replaced.
            Play(cctvDeviceChannelViewInfo, view.GetFreeDocumentsCount > 0 ? view.GetFirstFreeDocumentHandle() : view.GetTopLeftDocumentHandle());
            return Task.FromResult(0);
        }

        public Task OnDeviceChannelStreamChanged(CctvDeviceChannelViewInfo cctvDeviceChannelViewInfo, IntPtr controlHandle)
        {
            Play(cctvDeviceChannelViewInfo, controlHandle);
            return Task.FromResult(0);
        }

        public Task OnDeviceChannelPreviewCleared(IntPtr controlHandle)
        {
            // The view is notified only if something was actually playing in that tile.
            Stop(controlHandle);
            return Task.FromResult(0);
        }

        private void Stop(IntPtr controlHandle)
        {
            var channel = _previews.Stop(controlHandle);
            if (channel != null)
                MonitorView.NotifyStopPreviewSuccess(channel, controlHandle);
        }

        public Task OnStopPreviews(IList<IntPtr> controlHandles)
        {
            foreach (var handle in controlHandles)
                Stop(handle);
            return Task.FromResult(0);
        }

        public Task OnStopAllPreviews()
        {
            // Windows returns a copy of the keys, so Stop can remove entries while the loop runs.
            return OnStopPreviews(_previews.Windows);
        }

        public void OnSelectedChannelChanged(CctvDeviceChannelViewInfo cctvDeviceChannelViewInfo)
        {
            _selectedChannel = cctvDeviceChannelViewInfo;
            var ptz = MonitorView.PtzControlView;
            // A null selection clears the target but leaves the panel showing the previous
            // channel's name and presets.
            if (_selectedChannel == null)
                return;
            ptz.SetChannelName(_selectedChannel.DeviceName, _selectedChannel.ChannelDescription);
            var channel = _selectedChannel;
            try
            {
                // Presets and tours each use their own login; a refused login yields null, which
                // becomes an empty list.
                ptz.FillPtzPresets(CctvPreviews.WithDevice(channel.Device, adapter => adapter.GetPtzPresets(channel.ChannelId)
                    .Select(p => new CctvDeviceChannelPreset { PresetID = p.PresetId, Name = p.Name }).ToList()) ?? new List<CctvDeviceChannelPreset>());
                ptz.FillPtzPresetTours(CctvPreviews.WithDevice(channel.Device, adapter => adapter.GetPtzPresetTours(channel.ChannelId)
                    .Select(t => new CctvDeviceChannelPresetTour { PresetTourID = t.PresetTourId, Name = t.Name }).ToList()) ?? new List<CctvDeviceChannelPresetTour>());
            }
            catch (Exception exception)
            {
                // Any driver failure empties both lists, so presets from an earlier channel are
                // not left on show.
                LastException = exception;
                ptz.FillPtzPresets(new List<CctvDeviceChannelPreset>());
                ptz.FillPtzPresetTours(new List<CctvDeviceChannelPresetTour>());
            }
        }

        /// <summary>Sends the pan, tilt or zoom command to the selected channel's device.</summary>
        public void OnPtzCommand(int ptzCommandCode, int ptzSpeed, string channelObjectId = "")
        {
            var channel = _selectedChannel;
            if (channel == null)
                return;
            try
            {
                CctvPreviews.WithDevice(channel.Device, adapter =>
                {
                    adapter.PtzCommand(channel.ChannelId, ptzCommandCode, ptzSpeed, channelObjectId);
                    return true;
                });
            }
            catch (Exception exception)
            {
                LastException = exception;
                // Unlike a failed preview or preset load, a failed pan/tilt/zoom command is shown
                // in an error box.
                ViewLoader.ShowError(exception.Message, StandardMessageBoxTitles.Error);
            }
        }

        /// <summary>
        /// Nothing is cached: Update reads FilterId on every batch, so a new filter applies from
        /// the next batch.
        /// </summary>
        public void OnChangeFilter()
        {
        }

        public void OnEventsMonitoringChange(bool shouldMonitor)
        {
            _monitorEvents = shouldMonitor;
        }

        public void OnShowFilterAddView()
        {
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEventLogFilterAddViewPresenter>();
            presenter.ShowDialog(result =>
            {
                // The new filter is added and selected only on an Ok result, using the id the add
                // dialog reports.
                if (result is AddViewDialogResult && (AddViewDialogResult)result == AddViewDialogResult.Ok)
                    MonitorView.AddFilterAndSelectIt(Services.Data<IEventLogProxyService>().GetFilterById(presenter.AddedRowId));
            }, null, View);
        }

        public void OnShowFilterEditView()
        {
            var filterId = MonitorView.FilterId;
            // Filter id 0 means no filter is chosen, so there is nothing to edit.
            if (filterId == 0)
                return;
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEventLogFilterEditViewPresenter>(filterId.ToString()).ShowDialog(result =>
            {
                if (result is EditViewDialogResult && (EditViewDialogResult)result == EditViewDialogResult.Ok)
                    MonitorView.SetFilterName(filterId, Services.Data<IEventLogProxyService>().GetFilterById(filterId).Name);
            }, new EditViewParameters { Id = filterId }, View);
        }

        /// <summary>
        /// Plays the channels of the video links that record the new entries in the chosen filter's time range.
        /// </summary>
        public void Update(IList<EventLogEntry> newEntries)
        {
            var view = MonitorView;
            if (view == null || !_monitorEvents)
                return;
            // A null filter lets every entry that has an event through. Bounds are inclusive, and
            // a missing bound is open. With a range from 10:00 to 11:00, an entry logged at 11:00
            // passes and one at 11:01 does not.
            var filter = Services.Data<IEventLogProxyService>().GetFilterById(view.FilterId);
            var entries = newEntries.Where(e => e.Event != null && (filter == null
                || (filter.TimeRangeStart == null || e.LoggedOn >= filter.TimeRangeStart) && (filter.TimeRangeEnd == null || e.LoggedOn <= filter.TimeRangeEnd))).ToList();
            if (entries.Count == 0)
                return;
            var events = Services.Data<IEventLogProxyService>();
            // Channels are read fresh for each batch, so newly stored devices are included.
            var channels = CctvPreviews.Channels(Devices);
            // For each entry, links on a controller must match its ControllerID, links on an
            // access point must match its AccessPointID, and links on any other object type pass
            // both checks. A link is then kept only if the entry's event is assigned to it.
            foreach (var entry in entries)
                foreach (var link in Devices.GetAllVideoLinks()
                    .Where(l => l.ObjectType != (short)RacsSystemObjectCodes.AccessController || l.ObjectID == entry.ControllerID)
                    .Where(l => l.ObjectType != (short)RacsSystemObjectCodes.AccessPoint || l.ObjectID == entry.AccessPointID)
                    .Where(l => events.GetAllEventsAssignedToSpecifiedVideoLink(l.ID).Any(e => e.ID == entry.Event.ID)))
                {
                    // A link is matched to a channel by device ID and channel id; links to missed
                    // or unknown channels play nothing.
                    var channel = channels.FirstOrDefault(c => c.Device.ID == link.DeviceID && c.ChannelId == link.DeviceChannel);
                    if (channel != null)
                        ViewThread.Run(view, () => OnPlayOnFirstFreeOrTopLeftDocument(channel));
                }
        }

        /// <summary>
        /// No layouts are stored, so the layout and tile handlers have nothing to do.
        /// </summary>
        public void OnWidgetTilesViewLoaded()
        {
        }

        public void OnLayoutChanged()
        {
        }

        public void OnLayoutAdd()
        {
        }

        public void OnLayoutSave()
        {
        }

        public void OnLayoutDelete()
        {
        }

        public void OnTestCommand()
        {
        }
    }
}
