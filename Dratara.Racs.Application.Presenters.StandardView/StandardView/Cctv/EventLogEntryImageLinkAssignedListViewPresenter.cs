/*
 * Supplies the image-link specifics to the shared event-log-entry list base. All image links come
 * from the CCTV device service and each link's events from the event log service. Each link's
 * object kind and ID feed the base filter, which matches links against the entry's controller and
 * access point. The view gets the device list before the rows. The preview command opens the image
 * gallery for the focused link.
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
    /// The image links that took pictures of an event log entry, with their devices.
    /// </summary>
    [ViewPresenter]
    public class EventLogEntryImageLinkAssignedListViewPresenter : EventLogEntryCctvLinkAssignedListViewPresenter<IEventLogEntryImageLinkAssignedListView, ImageLink>,
        IEventLogEntryImageLinkAssignedListViewEvents
    {
        public EventLogEntryImageLinkAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Bound with SelectedRowsState. ShowMedia also does nothing when the selection matches
            // no loaded link or no entry was read.
            BindCommand(CommandCodes.ShowImagePreview, OnShowImagePreviewCommand, SelectedRowsState);
        }

        /// <summary>
        /// This list uses the Add and Delete codes, while the video list uses Assign and
        /// RemoveAssign. Removal throws NotSupportedException in the base either way.
        /// </summary>
        protected override short AssignCommandCode => CommandCodes.Add;

        protected override short RemoveAssignCommandCode => CommandCodes.Delete;

        protected override IList<ImageLink> ReadAllLinks() => CctvService.GetAllImageLinks();

        /// <summary>
        /// The base filter calls this once for each link that passes the controller and access
        /// point checks, so filling the list costs one server call per such link.
        /// </summary>
        protected override IList<Event> ReadEventsOf(ImageLink link) => EventLogService.GetAllEventsAssignedToSpecifiedImageLink(link.ID);

        protected override short ObjectTypeOf(ImageLink link) => link.ObjectType;

        protected override int ObjectIdOf(ImageLink link) => link.ObjectID;

        protected override void FillControls(ImageLink[] rows)
        {
            AssignedListView.FillDevices(CctvService.GetAllListItems());
            AssignedListView.FillControls(rows);
        }

        public void OnShowImagePreviewCommand() => ShowMedia<IImageGalleryViewPresenter>();
    }
}
