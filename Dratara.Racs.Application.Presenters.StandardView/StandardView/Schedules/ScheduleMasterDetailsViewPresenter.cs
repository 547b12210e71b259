/*
 * Builds the schedules document out of child presenters. The base calls CreateListViewPresenter
 * and CreateDetailsViewPresenter, which both get this presenter's ViewRunParameters, and
 * CreateTabPresenters for the tabs that belong to the focused schedule.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Cytabex.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The schedules document: their list, the details of the focused one, its week and its exceptions.</summary>
    [ViewPresenter]
    public class ScheduleMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IScheduleMasterDetailsView>, IScheduleMasterDetailsViewPresenter,
        IScheduleMasterDetailsViewEvents
    {
        public ScheduleMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Schedule;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new ScheduleListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new ScheduleDetailsViewPresenter(Services, ViewRunParameters);
        }

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            // The tabs are yielded lazily in this order: the week first, then the special events.
            // Both start with null run parameters. The weekly pane implements
            // IMasterObjectPanePresenter, whose ShowForMaster shows the schedule with the given
            // id.
            yield return new ScheduleWeeklyScheduleDetailsViewPresenter(Services, null);
            yield return new SpecialEventListViewPresenter(Services, null);
        }
    }
}
