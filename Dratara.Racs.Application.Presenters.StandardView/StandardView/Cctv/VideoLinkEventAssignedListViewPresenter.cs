/*
 * Tab listing the events assigned to the master video link, read through the event-log data
 * service and removed through the CCTV device data service. The view identifies rows by event
 * code, so removal maps the selected codes back to event IDs.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The events whose recording a video link keeps.
    /// </summary>
    [ViewPresenter]
    public class VideoLinkEventAssignedListViewPresenter : EntityAssignedListViewPresenter<IVideoLinkEventAssignedListView, Event>, IVideoLinkEventAssignedListViewEvents
    {
        public VideoLinkEventAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override short AssignCommandCode => 1042;

        protected override short RemoveAssignCommandCode => 1062;

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.VideoLink;

        protected override IEnumerable<Event> GetAssigned(int masterId) => Services.Data<IEventLogProxyService>().GetAllEventsAssignedToSpecifiedVideoLink(masterId);

        protected override void FillControls(Event[] rows) => AssignedListView.FillControls(rows);

        /// <summary>The view tells the events by their codes.</summary>
        protected override int GetId(Event row) => row.Code;

        protected override void RemoveAssigns(int masterId, int[] rowIds)
        {
            // The assigned events are fetched again here. Codes 5 and 7 matching (ID 12, Code 5)
            // and (ID 30, Code 7) become IDs 12 and 30, and a code that is no longer assigned is
            // skipped.
            var ids = GetAssigned(masterId).Where(e => rowIds.Contains(e.Code)).Select(e => e.ID).ToArray();
            Services.Data<ICctvDeviceProxyService>().RemoveEventsFromVideoLink(masterId, ids);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter() => new VideoLinkEventAssignViewPresenter(Services, null);
    }
}
