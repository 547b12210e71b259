/*
 * Lets the operator pick one schedule. FillView fills the values of every kind and the list items
 * of all schedules for the session. When the choice is confirmed, AssignDataInDatasource stores
 * the id in ScheduleId for the caller to read.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Cytabex.Application.Views.StandardView.Common;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Picks a schedule (to copy it, or to look at it): OK ends with Success and ScheduleId holds
    /// the focused one.
    /// </summary>
    [ViewPresenter]
    public class ScheduleSelectViewPresenter : AssignViewPresenter<IScheduleSelectView>, IScheduleSelectViewPresenter, IScheduleSelectViewEvents
    {
        public ScheduleSelectViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Schedule;

        public int ScheduleId { get; private set; }

        protected override bool FillView()
        {
            // AllValues goes through every ScheduleType and uses the container as it was last
            // loaded, because this presenter does no Read.
            DialogView.FillScheduleModeValues(ScheduleModes.AllValues);
            DialogView.FillControls(Services.GetService<IServerProxy>().GetService<IScheduleProxyService>().GetAllListItems(CurrentSessionToken));
            return true;
        }

        protected override AssignViewDialogResult AssignDataInDatasource(int[] selectedRowIds)
        {
            // Expects at least one selected id and keeps only the first, so for a selection of 7
            // and 9, ScheduleId becomes 7.
            ScheduleId = selectedRowIds[0];
            return AssignViewDialogResult.Success;
        }
    }
}
