/*
 * Combines the shared edit view with the filter-defining control and its texts. It adds the
 * FillName and FillDetails loaders, SaveFilterBeforeFilling taking an EventLogFilter, and
 * PrepareControls, which is told whether the filter is a system filter.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.EventLog.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogFilterEditView : IEditView, IEventLogFilterEditViewLocalizableElements, IEventLogFilterDefiningControl, IEventLogFilterDefiningControlLocalizableElements
    {
        IEventLogFilterEditViewEvents EventsHandler { get; set; }
        void SaveFilterBeforeFilling(EventLogFilter filter);
        void FillName();
        void FillDetails();
        void PrepareControls(bool isSystemFilter);
    }
}
