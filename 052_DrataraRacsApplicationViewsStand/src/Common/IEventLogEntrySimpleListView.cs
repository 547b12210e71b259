/*
 * Describes a compact edit view over a list of event log entries. FillControls loads the rows and
 * FillInfoGetter supplies an IEventLogEntryInfoGetter. Read-only properties report the chosen time
 * range type and bounds and the selected event's time stamp. Person tooltips use a pair of
 * properties: the view reports TooltipPersonId, and it is given PersonForToolTip through a
 * set-only property.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.EventLog.Enumerations;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;
using System;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntrySimpleListView : IEditView, IEventLogEntrySimpleListViewLocalizableElements
    {
        IEventLogEntrySimpleListViewEvents EventsHandler { get; set; }
        void FillControls(IList<EventLogEntry> entries);
        void FillInfoGetter(IEventLogEntryInfoGetter entryInfoGetter);
        void InitGridColumnsAndSorting();
        EventLogFilterTimeRangeType SelectedFilteringTimeRangeType { get; }
        /// <summary>
        /// Both range bounds are nullable, so either one may be missing. SelectedEventTimeStamp is
        /// a plain DateTime and therefore can never be null.
        /// </summary>
        DateTime? SelectedFilteringStartTime { get; }
        DateTime? SelectedFilteringEndTime { get; }
        DateTime SelectedEventTimeStamp { get; }
        bool ObjectHasCctvLinks { set; }
        int TooltipPersonId { get; }
        AccessUserPerson PersonForToolTip { set; }
        void HidePersonColumn(bool hide);
    }
}
