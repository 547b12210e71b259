using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Application.Services.Data;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the video and image link lists of an event log entry: the links that keep the
    /// entry's event, and, for a link on a controller or an access point, only when it is the
    /// entry's controller or access point (the entry names no other object). The lists only show
    /// and open the focused link's media; they assign and remove nothing.
    /// </summary>
    public abstract class EventLogEntryCctvLinkAssignedListViewPresenter<TView, TLink> : EntityAssignedListViewPresenter<TView, TLink>
        where TView : class, IAssignedListView
        where TLink : CctvEntityBase
    {
        protected EventLogEntryCctvLinkAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.EventLog;

        protected ICctvDeviceProxyService CctvService => Services.Data<ICctvDeviceProxyService>();

        protected IEventLogProxyService EventLogService => Services.Data<IEventLogProxyService>();

        /// <summary>The entry the list was last read for.</summary>
        protected EventLogEntry Entry { get; private set; }

        protected abstract IList<TLink> ReadAllLinks();

        protected abstract IList<Event> ReadEventsOf(TLink link);

        protected abstract short ObjectTypeOf(TLink link);

        protected abstract int ObjectIdOf(TLink link);

        protected override IEnumerable<TLink> GetAssigned(int masterId)
        {
            Entry = EventLogService.GetEntryById(masterId);
            if (Entry == null || Entry.Event == null)
            {
                return new List<TLink>();
            }
            return ReadAllLinks()
                .Where(link => ObjectTypeOf(link) != (short)RacsSystemObjectCodes.AccessController || ObjectIdOf(link) == Entry.ControllerID)
                .Where(link => ObjectTypeOf(link) != (short)RacsSystemObjectCodes.AccessPoint || ObjectIdOf(link) == Entry.AccessPointID)
                .Where(link => ReadEventsOf(link).Any(e => e.ID == Entry.Event.ID))
                .ToList();
        }

        protected override int GetId(TLink row) => row.ID;

        /// <summary>Opens the focused link's media (the video player or the image gallery) around the entry's time.</summary>
        protected void ShowMedia<TPresenter>() where TPresenter : class, IBaseViewPresenter
        {
            var selected = AssignedListView.GetSelectedRowId();
            var link = Items?.FirstOrDefault(l => Equals(l.ID, selected));
            if (Entry == null || link == null)
            {
                return;
            }
            PresenterManager.CreatePresenterInstance<TPresenter>().ShowView(ShowMode.Modal, new CctvLinkMediaViewParameters(link.ID, Entry.LoggedOn), View);
        }

        protected override void RemoveAssigns(int masterId, int[] rowIds)
        {
            throw new NotSupportedException();
        }
    }
}
