/*
 * Ties the shared master-details view to the filter texts and a filter-specific events handler,
 * and adds no methods of its own.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogFilterMasterDetailsView : IMasterDetailsView, IEventLogFilterMasterDetailsViewLocalizableElements
    {
        IEventLogFilterMasterDetailsViewEvents EventsHandler { get; set; }
    }
}
