/*
 * Assembles the power supplies document from a list presenter, a details presenter and four tab
 * presenters. The list and details presenters get this presenter's ViewRunParameters, while every
 * tab presenter is created with null run parameters.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The power supplies document: their list, the details of the focused one and its inputs, outputs, function keys and control commands.</summary>
    [ViewPresenter]
    public class PowerSupplyMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IPowerSupplyMasterDetailsView>, IPowerSupplyMasterDetailsViewPresenter,
        IPowerSupplyMasterDetailsViewEvents
    {
        public PowerSupplyMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PowerSupply;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            // Passing ViewRunParameters on lets the list scope itself to one controller's power
            // supplies.
            return new PowerSupplyListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new PowerSupplyDetailsViewPresenter(Services, ViewRunParameters);
        }

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            // yield return creates each tab presenter only when the sequence is enumerated, in the
            // order inputs, outputs, function keys, control commands.
            yield return new PowerSupplyInputListViewPresenter(Services, null);
            yield return new PowerSupplyOutputListViewPresenter(Services, null);
            yield return new PowerSupplyFunctionKeyListViewPresenter(Services, null);
            yield return new PowerSupplyControlCommandListViewPresenter(Services, null);
        }
    }
}
