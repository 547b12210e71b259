/*
 * Lets an operator give an organization access to assets it does not have yet. GetAssignable reads
 * the organization's current asset links, puts their asset ids in a set and filters the full asset
 * list against that set. FillControls loads the group and access-level lists into the dialog
 * before the candidate rows. Assign then writes one link per selected asset. The base class calls
 * these overrides, and every link written carries the one access level chosen in the dialog and
 * the current operator's id.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Assigns to an organization, with the access level chosen, the assets not yet assigned to it.
    /// </summary>
    [ViewPresenter]
    public class OrganizationAccessUserAssetAssignViewPresenter : EntityAssignViewPresenter<IOrganizationAccessUserAssetAssignView, AccessUserAsset>,
        IOrganizationAccessUserAssetAssignViewPresenter, IOrganizationAccessUserAssetAssignViewEvents
    {
        public OrganizationAccessUserAssetAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Organization;

        private IRacsOrganizationsService Organizations
        {
            // The service is looked up through the server proxy on each use rather than kept in a
            // field.
            get { return Services.GetService<IServerProxy>().GetService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<AccessUserAsset> GetAssignable(int masterId)
        {
            // A hash set makes each membership test in the filter below constant-time. For
            // example, links to assets 3 and 7 leave every asset except 3 and 7 assignable.
            var assigned = new HashSet<int>(Organizations.GetUserAssets(masterId).Select(a => a.AccessUserAssetID));
            // Where is deferred, so the filtering runs when the caller enumerates the result,
            // against the set built above.
            return Services.GetService<IServerProxy>().GetService<IAccessUserAssetProxyService>().GetAllListItems().Where(e => !assigned.Contains(e.ID));
        }

        protected override void FillControls(AccessUserAsset[] items)
        {
            DialogView.FillGroups(Services.GetService<IServerProxy>().GetService<IAccessUserGroupProxyService>().GetAllListItems());
            DialogView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            DialogView.FillControls(items);
        }

        protected override void Assign(int masterId, int[] ids)
        {
            foreach (var id in ids)
            {
                // Every selected id gets its own link, all with the same DialogView.AccessLevel.
                // UpdatedBy falls back to 0 when there is no current operator, and an empty ids
                // array writes nothing.
                Organizations.AssignUserAsset(masterId, new OrganizationAccessUserAsset { OrganizationID = masterId, AccessUserAssetID = id, AccessLevel = DialogView.AccessLevel,
                    ModificationInfo = new Dratara.Domain.Core.ModificationInfo { UpdatedBy = CurrentOperator?.ID ?? 0 } });
            }
        }
    }
}
