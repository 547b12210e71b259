using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The roles' document: their list and the details of the focused one.</summary>
    [ViewPresenter]
    public class RoleMasterDetailsViewPresenter : MasterDetailsViewPresenter<IRoleMasterDetailsView>, IRoleMasterDetailsViewPresenter
    {
        public RoleMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new RoleListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new RoleDetailsViewPresenter(Services, ViewRunParameters);
        }
    }
}
