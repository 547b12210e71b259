using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.EventLog.Enumerations;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// This interface defines the contract of the Lock Event Log view.
    /// </summary>
    public interface IAccessDoorLogView : IEditView, IEditViewLocalizableElements
    {
        /// <summary>
        /// Fill the door access events
        /// </summary>
        /// <param name="accessDoorEvents">Access Door Events</param>
        void FillEntries(List<AccessDoorEventEntryDto> accessDoorEvents);

        /// <summary>
        /// The selected time range type
        /// </summary>
        EventLogFilterTimeRangeType EventLogTimeRangeType { get; }

        /// <summary>
        /// The event log start time
        /// </summary>
        DateTime? EventLogStartTime { get; }

        /// <summary>
        /// The event log end time
        /// </summary>
        DateTime? EventLogEndTime { get; }

        /// <summary>
        /// Sets which time range type is selected in the filter.
        /// </summary>
        void FillTimeRangeType(EventLogFilterTimeRangeType filterTimeRangeType);

        /// <summary>
        /// Appends one event to the shown log without refilling the whole list.
        /// </summary>
        void AddRow(AccessDoorEventEntryDto adEvent);
    }
}
