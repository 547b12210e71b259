/*
 * Pairs the time attendance mode list with the details of its focused mode. The base
 * master-details presenter calls the two factory methods below, and each builds a presenter from
 * the services and run parameters this one received.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The time attendance modes: their list and the details of the focused one.
    /// </summary>
    [ViewPresenter]
    public class TimeAttendanceModeMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<ITimeAttendanceModeMasterDetailsView>, ITimeAttendanceModeMasterDetailsViewEvents
    {
        public TimeAttendanceModeMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Both halves, and the add, edit and concurrency dialogs, use the time attendance mode
        /// system object code.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.TimeAttendanceMode;

        protected override IListViewPresenter CreateListViewPresenter() => new TimeAttendanceModeListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new TimeAttendanceModeDetailsViewPresenter(Services, ViewRunParameters);
    }
}
