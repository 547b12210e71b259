/*
 * Gives the master-details base an activity log list presenter and a details presenter. Both are
 * built with this presenter's services and run parameters. The view shares the activity log's
 * system object code with the list.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The operators' activity log: its entries and the details of the focused one.
    /// </summary>
    [ViewPresenter]
    public class OperatorActivityLogMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IOperatorActivityLogMasterDetailsView>,
        IOperatorActivityLogMasterDetailsViewEvents
    {
        public OperatorActivityLogMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.OperatorActivityLog;

        /// <summary>
        /// The list and the details both receive the master's own run parameters, so whatever the
        /// master was opened with passes to them unchanged.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter() => new OperatorActivityLogListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new OperatorActivityLogDetailsViewPresenter(Services, ViewRunParameters);
    }
}
