using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The power supplies document: their list and the details of the focused one.</summary>
    [ViewPresenter]
    public class PowerSupplyMasterDetailsViewPresenter : MasterDetailsViewPresenter<IPowerSupplyMasterDetailsView>, IPowerSupplyMasterDetailsViewPresenter,
        IPowerSupplyMasterDetailsViewEvents
    {
        public PowerSupplyMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new PowerSupplyListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new PowerSupplyDetailsViewPresenter(Services, ViewRunParameters);
        }

        public void OnTestCommand()
        {
        }
    }
}
