/*
 * Supplies the video-link specifics to the shared event-log-entry list base. All video links come
 * from the CCTV device service and each link's events from the event log service. Each link's
 * object kind and ID feed the base filter, which matches links against the entry's controller and
 * access point. The view gets the device list before the rows. The preview command opens the video
 * player around the entry's logged time for the focused link.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The video links that recorded an event log entry, with their devices.
    /// </summary>
    [ViewPresenter]
    public class EventLogEntryVideoLinkAssignedListViewPresenter : EventLogEntryCctvLinkAssignedListViewPresenter<IEventLogEntryVideoLinkAssignedListView, VideoLink>,
        IEventLogEntryVideoLinkAssignedListViewEvents
    {
        public EventLogEntryVideoLinkAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Bound with SelectedRowsState. ShowMedia also returns without effect when no entry
            // was read or the selected ID matches no loaded link.
            BindCommand(CommandCodes.ShowVideoPreview, OnShowVideoPreviewCommand, SelectedRowsState);
        }

        /// <summary>
        /// This list uses the Assign and RemoveAssign codes, while the image list uses Add and
        /// Delete. Removing throws NotSupportedException in the base, so both lists stay read-only.
        /// </summary>
        protected override short AssignCommandCode => CommandCodes.Assign;

        protected override short RemoveAssignCommandCode => CommandCodes.RemoveAssign;

        protected override IList<VideoLink> ReadAllLinks() => CctvService.GetAllVideoLinks();

        /// <summary>
        /// Called per link that passes the object checks, so each refresh makes one event log
        /// request for each such video link.
        /// </summary>
        protected override IList<Event> ReadEventsOf(VideoLink link) => EventLogService.GetAllEventsAssignedToSpecifiedVideoLink(link.ID);

        protected override short ObjectTypeOf(VideoLink link) => link.ObjectType;

        protected override int ObjectIdOf(VideoLink link) => link.ObjectID;

        protected override void FillControls(VideoLink[] rows)
        {
            AssignedListView.FillDevices(CctvService.GetAllListItems());
            AssignedListView.FillControls(rows);
        }

        public void OnShowVideoPreviewCommand() => ShowMedia<IVideoPlayerViewPresenter>();
    }
}
