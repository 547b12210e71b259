/*
 * Backs the conflict dialog shown when an event log category was changed by someone else during
 * editing. FillControls passes three versions of the category to the view. Overwrite writes the
 * current version over the stored one through UpdateCategory.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// An event log entry category changed by another operator while it was edited.
    /// </summary>
    [ViewPresenter]
    public class EventLogEntryCategoryOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<IEventLogEntryCategoryOptimisticConcurrencyView, EventLogEntryCategory>,
        IEventLogEntryCategoryOptimisticConcurrencyViewEvents
    {
        public EventLogEntryCategoryOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.EventLogEntryCategory;

        protected override void FillControls(EventLogEntryCategory original, EventLogEntryCategory current, EventLogEntryCategory stored)
        {
            // The view receives the three copies in the order original, current, stored.
            DialogView.FillControls(original, current, stored);
        }

        protected override void Overwrite(EventLogEntryCategory stored, EventLogEntryCategory current)
        {
            // Stored is the first argument and current the second. If stored is null, current is
            // passed as both, so the call becomes UpdateCategory(current, current).
            Services.GetService<IServerProxy>().GetService<IEventLogProxyService>().UpdateCategory(stored ?? current, current);
        }
    }
}
