/*
 * Edit form for an existing log entry. FillControls takes the entry plus the event and source-type
 * lists, and the getters return the edited values; unlike the add view there is no Type getter.
 */
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryEditView : IEditView
    {
        new IEventLogEntryEditViewEvents EventsHandler { get; set; }
        void FillControls(EventLogEntry eventLogEntry, IList<Event> events, IList<ListItem> eventSourceTypes);
        /// <summary>
        /// Pairs with OnSourceChanged, so a presenter can reload the instances to match the
        /// selected source.
        /// </summary>
        void FillSourceInstances(IList<BacNetEntityBase> instances);

        int EventCode { get; }
        short Source { get; }
        int? SourceInstanceID { get; }
        System.DateTime LoggedOn { get; }
        string Details { get; }
        int EventTag { get; }
    }
}
