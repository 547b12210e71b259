/*
 * Joins the session list presenter and the session details presenter under the operator session
 * code, so the focused session's details show beside the list.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The operators' sessions: their list and the details of the focused one.
    /// </summary>
    [ViewPresenter]
    public class OperatorSessionMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IOperatorSessionMasterDetailsView>,
        IOperatorSessionMasterDetailsViewEvents
    {
        public OperatorSessionMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.OperatorSession;

        protected override IListViewPresenter CreateListViewPresenter() => new RacsOperatorSessionListViewPresenter(Services, ViewRunParameters);

        /// <summary>
        /// The details presenter is the one that loads each session together with its operator.
        /// </summary>
        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new OperatorSessionDetailsViewPresenter(Services, ViewRunParameters);
    }
}
