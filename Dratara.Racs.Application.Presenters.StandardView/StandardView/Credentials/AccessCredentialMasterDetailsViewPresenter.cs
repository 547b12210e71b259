using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The access credentials document (or the one credential it was opened for): their list and the details of the
    /// focused one, its authentication factors, its assigned access rights, rights groups and port profiles and its
    /// KONE access rights and destination calls. The port profiles tab shows when the operator may read port profiles,
    /// the KONE tabs when he may read KONE rights (as the tree shows a port controller's profiles).
    /// </summary>
    [ViewPresenter]
    public class AccessCredentialMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IAccessCredentialMasterDetailsView>,
        IAccessCredentialMasterDetailsViewPresenter, IAccessCredentialMasterDetailsViewEvents
    {
        public AccessCredentialMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => AccessCredential.SystemObjectCode;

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
            yield return new AccessCredentialPortProfileAssignedListViewPresenter(Services, null);
            yield return new AccessCredentialKoneRightsListViewPresenter(Services, null);
            yield return new AccessCredentialKoneDestinationCallListViewPresenter(Services, null);
        }

        protected override void OnViewAttached()
        {
            base.OnViewAttached();
            var permissions = CommandPermissionCache.Instance;
            if (permissions.HasPermission(SystemObjectCodes.PortProfile, Permissions.Read) == CommandState.Enabled)
            {
                MasterDetailsView.ShowPortProfilesTab();
            }
            if (permissions.HasPermission(SystemObjectType.KoneRights, Permissions.Read) == CommandState.Enabled)
            {
                MasterDetailsView.ShowKoneAccessRightsTab();
                MasterDetailsView.ShowKoneDestinationCallTab();
            }
        }
    }
}
