using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The user groups' master-details view: their list and the details of the focused one.
    /// </summary>
    [ViewPresenter]
    public class AccessUserGroupMasterDetailsViewPresenter : MasterDetailsViewPresenter<IAccessUserGroupMasterDetailsView>,
        IAccessUserGroupMasterDetailsViewPresenter, IAccessUserGroupMasterDetailsViewEvents
    {
        public AccessUserGroupMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new AccessUserGroupListViewPresenter(Services, null);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new AccessUserGroupDetailsViewPresenter(Services, null);
        }

        public void OnTestCommand()
        {
        }
    }
}
