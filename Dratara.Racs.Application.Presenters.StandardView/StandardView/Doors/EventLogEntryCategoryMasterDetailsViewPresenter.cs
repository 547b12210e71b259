/*
 * Assembles the event log category document from a list and a details pane, both built with new
 * and given this document's services and run parameters. This class overrides no tab presenters.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The event log categories: their list and the details of the focused one.
    /// </summary>
    [ViewPresenter]
    public class EventLogEntryCategoryMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IEventLogEntryCategoryMasterDetailsView>, IEventLogEntryCategoryMasterDetailsViewEvents
    {
        public EventLogEntryCategoryMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.EventLogEntryCategory;

        /// <summary>
        /// The list and the details pane receive the same run parameters.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter() => new EventLogEntryCategoryListViewPresenter(Services, ViewRunParameters);

        /// <summary>
        /// Constructed directly with new, as the list is.
        /// </summary>
        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new EventLogEntryCategoryDetailsViewPresenter(Services, ViewRunParameters);
    }
}
