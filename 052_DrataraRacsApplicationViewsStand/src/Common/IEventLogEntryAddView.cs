/*
 * Form for adding an event log entry: the presenter fills the event and source-type lists, then
 * reads the entered code, source, time, type, details and tag back through the getters.
 */
using System;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryAddView : IAddView
    {
        new IEventLogEntryAddViewEvents EventsHandler { get; set; }
        void FillControls(IList<Event> events, IList<ListItem> eventSourceTypes);
        /// <summary>
        /// Pairs with OnSourceChanged in the events interface, so a presenter can reload this list
        /// whenever the chosen source changes.
        /// </summary>
        void FillSourceInstances(IList<BacNetEntityBase> instances);

        int EventCode { get; }
        short Source { get; }
        /// <summary>
        /// Nullable, so an entry may be submitted without a source instance.
        /// </summary>
        int? SourceInstanceID { get; }
        DateTime LoggedOn { get; }
        byte Type { get; }
        string Details { get; }
        int EventTag { get; }
    }
}
