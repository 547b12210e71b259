using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The organizations document: their list and the details of the focused one.</summary>
    [ViewPresenter]
    public class OrganizationMasterDetailsViewPresenter : MasterDetailsViewPresenter<IOrganizationMasterDetailsView>, IOrganizationMasterDetailsViewPresenter,
        IOrganizationMasterDetailsViewEvents
    {
        public OrganizationMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new OrganizationListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new OrganizationDetailsViewPresenter(Services, ViewRunParameters);
        }

        public void OnTestCommand()
        {
        }
    }
}
