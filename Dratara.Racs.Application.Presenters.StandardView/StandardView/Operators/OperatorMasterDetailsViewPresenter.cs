/*
 * Pairs the operators' list presenter with their details presenter under the operator object code.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Enumerations;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The operators' document: their list and the details of the focused one.</summary>
    [ViewPresenter]
    public class OperatorMasterDetailsViewPresenter : MasterDetailsViewPresenter<IOperatorMasterDetailsView>, IOperatorMasterDetailsViewPresenter
    {
        public OperatorMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.Operator;

        /// <summary>
        /// Both inner presenters are given the same services and run parameters as this one.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new RacsOperatorListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new RacsOperatorDetailsViewPresenter(Services, ViewRunParameters);
        }
    }
}
