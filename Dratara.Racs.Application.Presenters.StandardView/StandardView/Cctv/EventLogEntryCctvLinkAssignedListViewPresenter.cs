using System;
using System.Collections.Generic;
using System.Linq;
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
    /// entry's event, and, for a link on a controller, only when it is the entry's controller
    /// (the entry names no other object). The lists only show; they assign and remove nothing.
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
                .Where(link => ReadEventsOf(link).Any(e => e.ID == Entry.Event.ID))
                .ToList();
        }

        protected override int GetId(TLink row) => row.ID;

        protected override void RemoveAssigns(int masterId, int[] rowIds)
        {
            throw new NotSupportedException();
        }
    }
}
