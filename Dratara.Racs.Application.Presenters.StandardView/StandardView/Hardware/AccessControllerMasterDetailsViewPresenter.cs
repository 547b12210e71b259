using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The access controllers document: their list, the details of the focused one and its organizations.</summary>
    [ViewPresenter]
    public class AccessControllerMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IAccessControllerMasterDetailsView>,
        IAccessControllerMasterDetailsViewPresenter, IAccessControllerMasterDetailsViewEvents
    {
        public AccessControllerMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new AccessControllerListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new AccessControllerDetailsViewPresenter(Services, ViewRunParameters);
        }

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            yield return new AccessControllerOrganizationAssignedListViewPresenter(Services, null);
        }

        public override void OnTestCommand()
        {
        }
    }
}
