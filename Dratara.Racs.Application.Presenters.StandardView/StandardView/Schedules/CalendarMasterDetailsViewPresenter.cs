using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The calendars document: their list and the details of the focused one.</summary>
    [ViewPresenter]
    public class CalendarMasterDetailsViewPresenter : MasterDetailsViewPresenter<ICalendarMasterDetailsView>, ICalendarMasterDetailsViewPresenter,
        ICalendarMasterDetailsViewEvents
    {
        public CalendarMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new CalendarListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new CalendarDetailsViewPresenter(Services, ViewRunParameters);
        }

        public void OnTestCommand()
        {
        }
    }
}
