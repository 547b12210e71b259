/*
 * Shows the assets linked to an organization, each with its access level, and lets rows be removed
 * or new ones added. GetAssigned reads the links from the organizations service. GetObjectId keys
 * each row by its asset id, and Remove deletes a link by organization and asset id. Adding opens a
 * fresh OrganizationAccessUserAssetAssignViewPresenter built on the same services. FillControls
 * hands the rows to the view first, then the group and access-level lists.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The the assets assigned to an organization, with their access levels.
    /// </summary>
    [ViewPresenter]
    public class OrganizationAccessUserAssetAssignedListViewPresenter : EntityAssignedListViewPresenter<IOrganizationAccessUserAssetAssignedListView, OrganizationAccessUserAsset>,
        IOrganizationAccessUserAssetAssignedListViewEvents
    {
        public OrganizationAccessUserAssetAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Organization;

        protected override short AssignCommandCode => 1027;

        protected override short RemoveAssignCommandCode => 1047;

        private IRacsOrganizationsService Organizations
        {
            // The service is resolved through the server proxy on each use, not cached.
            get { return Services.GetService<IServerProxy>().GetService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<OrganizationAccessUserAsset> GetAssigned(int masterId)
        {
            // The links are returned as the service gives them, with no filtering or ordering
            // applied here.
            return Organizations.GetUserAssets(masterId);
        }

        protected override int GetObjectId(OrganizationAccessUserAsset item)
        {
            // A row's id is the asset's id, not an id of the link record itself.
            return item.AccessUserAssetID;
        }

        protected override void FillControls(OrganizationAccessUserAsset[] items)
        {
            // The rows first: the view makes its group and level columns when it gets its first rows (if not loaded yet).
            AssignedListView.FillControls(items);
            // The full group list is fetched, whichever groups the listed assets refer to.
            AssignedListView.FillGroups(Services.GetService<IServerProxy>().GetService<IAccessUserGroupProxyService>().GetAllListItems());
            // The same access-level list is used by the assign dialog, so the levels shown here
            // match those that can be chosen there.
            AssignedListView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
        }

        protected override void Remove(int masterId, int id)
        {
            // The link is removed by organization id plus asset id.
            Organizations.RemoveAssignedUserAsset(masterId, id);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            // Each call builds a new assign presenter that shares this presenter's services and
            // has no view run parameters.
            return new OrganizationAccessUserAssetAssignViewPresenter(Services, null);
        }
    }
}
