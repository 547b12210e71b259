/*
 * Describes a view for choosing an existing filter or defining a custom one, built on the full
 * filter-defining control. FillFilters loads the filters to choose from, and SetFilterName pairs a
 * filter id with a name. Three Customize methods switch the view between the existing, custom and
 * edit-only custom cases. Read-only properties report whether an existing filter is used, which
 * one, and whether to save the filter.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.EventLog.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogFilterSelectView : IAddView, IEventLogFilterSelectViewLocalizableElements,
        IEventLogFilterDefiningControl, IEventLogFilterDefiningControlLocalizableElements
    {
        IEventLogFilterSelectViewEvents EventsHandler { get; set; }
        void FillFilters(IList<EventLogFilter> filters);
        void FillDetails();
        void SetFilterName(int filterId, string filterName);
        void SaveFilterBeforeFilling(EventLogFilter filter);
        void CustomizeForExistingFilter();
        void CustomizeForCustomFilter();
        void CustomizeViewForCustomFilterEditOnly();
        bool UseExistingFilter { get; }
        /// <summary>
        /// The id is nullable, so when no filter is picked it reads as null rather than a number.
        /// </summary>
        int? EventLogFilterId { get; }
        bool SaveFilter { get; } 
    }
}
