using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The event log (monitoring, history, or the entries of an existing filter): the entries and the details of the
    /// focused one. Opened from an existing filter, the list starts on that filter and the view bears its name.
    /// </summary>
    [ViewPresenter]
    public class EventLogEntryMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IEventLogEntryMasterDetailsView>,
        IEventLogEntryMasterDetailsViewPresenter, IEventLogEntryMasterDetailsViewEvents
    {
        public EventLogEntryMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            EventLog = EventLogChangesNotifier.Instance;
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.EventLog;

        /// <summary>Where the list open as monitoring takes the new event log entries from.</summary>
        public EventLogChangesNotifier EventLog { get; set; }

        private EventLogEntryMasterDetailsViewParameters EventLogParameters => ViewParameters as EventLogEntryMasterDetailsViewParameters;

        protected override IListViewPresenter CreateListViewPresenter() => new EventLogEntryListViewPresenter(Services, null) { EventLog = EventLog };

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new EventLogEntryDetailsViewPresenter(Services, null);

        /// <summary>The video and image links tabs: the links that recorded the focused entry.</summary>
        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            yield return new EventLogEntryVideoLinkAssignedListViewPresenter(Services, null);
            yield return new EventLogEntryImageLinkAssignedListViewPresenter(Services, null);
        }

        protected override void OnViewAttached()
        {
            base.OnViewAttached();
            var parameters = EventLogParameters;
            if (!string.IsNullOrEmpty(parameters?.Caption))
            {
                Caption = parameters.Caption;
            }
        }

        public override void OnLoaded()
        {
            var parameters = EventLogParameters;
            if (parameters != null && parameters.UseExistingFilter)
            {
                (MasterDetailsView.ListView as IEventLogEntryListView)?.LoadLastSavedFilter(parameters.FilterId);
            }
            base.OnLoaded();
        }

        public void OnDetailsGroupExpandCommand()
        {
            MasterDetailsView.ExpandDetailsGroup();
        }
    }
}
