using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The access credentials document (or the one credential it was opened for): their list and the details of the
    /// focused one, its authentication factors and its assigned access rights and rights groups.
    /// </summary>
    [ViewPresenter]
    public class AccessCredentialMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IAccessCredentialMasterDetailsView>,
        IAccessCredentialMasterDetailsViewPresenter, IAccessCredentialMasterDetailsViewEvents
    {
        public AccessCredentialMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new AccessCredentialListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new AccessCredentialDetailsViewPresenter(Services, ViewRunParameters);
        }

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            yield return new CredentialAuthenticationFactorListViewPresenter(Services, null);
            yield return new AccessCredentialAccessRightsAssignedListViewPresenter(Services, null);
            yield return new AccessCredentialAccessRightsGroupAssignedListViewPresenter(Services, null);
        }
    }
}
