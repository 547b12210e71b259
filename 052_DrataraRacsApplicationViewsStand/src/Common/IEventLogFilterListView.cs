/*
 * Extends the shared list view for filters. FillControls takes the filters as an array and
 * FillTimeRangeTypes takes the time range types as ListItem values. EventsHandler holds the
 * callback handler.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogFilterListView : IListView, IEventLogFilterListViewLocalizableElements
    {
        IEventLogFilterListViewEvents EventsHandler { get; set; }
        void FillControls(EventLogFilter[] filters);
        void FillTimeRangeTypes(IList<ListItem> timeRangeTypes);
    }
}
