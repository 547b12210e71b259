using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The attendance zones document: their list and the details of the focused one.</summary>
    [ViewPresenter]
    public class AttendanceZoneMasterDetailsViewPresenter : MasterDetailsViewPresenter<IAttendanceZoneMasterDetailsView>, IAttendanceZoneMasterDetailsViewPresenter,
        IAttendanceZoneMasterDetailsViewEvents
    {
        public AttendanceZoneMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new AttendanceZoneListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new AttendanceZoneDetailsViewPresenter(Services, ViewRunParameters);
        }

        public void OnTestCommand()
        {
        }
    }
}
