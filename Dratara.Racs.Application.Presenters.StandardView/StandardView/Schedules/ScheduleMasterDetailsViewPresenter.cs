using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Cytabex.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The schedules document: their list and the details of the focused one.</summary>
    [ViewPresenter]
    public class ScheduleMasterDetailsViewPresenter : MasterDetailsViewPresenter<IScheduleMasterDetailsView>, IScheduleMasterDetailsViewPresenter,
        IScheduleMasterDetailsViewEvents
    {
        public ScheduleMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new ScheduleListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new ScheduleDetailsViewPresenter(Services, ViewRunParameters);
        }

        public void OnTestCommand()
        {
        }
    }
}
