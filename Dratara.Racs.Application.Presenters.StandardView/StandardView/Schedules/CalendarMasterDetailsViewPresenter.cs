/*
 * Builds the calendars document's parts. The list and details presenters get this document's run
 * parameters. The two tab presenters, dates first and organizations second, are created with null
 * parameters.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The calendars document: their list, the details of the focused one, its dates and organizations.</summary>
    [ViewPresenter]
    public class CalendarMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<ICalendarMasterDetailsView>, ICalendarMasterDetailsViewPresenter,
        ICalendarMasterDetailsViewEvents
    {
        public CalendarMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Calendar;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new CalendarListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new CalendarDetailsViewPresenter(Services, ViewRunParameters);
        }

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            // The tabs are yielded in this order, so the dates tab comes before the organizations
            // tab. Each enumeration of this iterator creates new presenter instances.
            yield return new CalendarEntryDetailsViewPresenter(Services, null);
            yield return new CalendarOrganizationAssignedListViewPresenter(Services, null);
        }
    }
}
