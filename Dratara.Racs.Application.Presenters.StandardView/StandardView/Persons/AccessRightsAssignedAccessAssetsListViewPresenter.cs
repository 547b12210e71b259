/*
 * Lists the assets that hold one access rights record, the master id, directly. It reads every
 * asset and asks for each asset's assigned rights. It keeps the assets with a matching,
 * non-inherited entry and maps them to view rows typed as asset. Removal goes through the asset
 * service, and the assign dialog receives the master id as its run parameter.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The assets the access rights are assigned to (not those that inherit them from their group).
    /// </summary>
    [ViewPresenter]
    public class AccessRightsAssignedAccessAssetsListViewPresenter : EntityAssignedListViewPresenter<IAccessRightsAssignedAccessAssetsListView, AccessRightsUserViewData>,
        IAccessRightsAssignedAccessAssetsListViewEvents
    {
        public AccessRightsAssignedAccessAssetsListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The code is AccessRights, because the master of this list is a rights record, not an
        /// asset.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRights;

        private IAccessUserAssetProxyService Assets
        {
            // Resolved through the server proxy on every read, including once per asset inside the
            // filter below.
            get { return Services.GetService<IServerProxy>().GetService<IAccessUserAssetProxyService>(); }
        }

        protected override IEnumerable<AccessRightsUserViewData> GetAssigned(int masterId)
        {
            // One list call plus one rights call per asset: for 50 assets that is 51 service
            // calls. The query is lazy and runs when the base enumerates it. For example, with
            // master 9, an asset holding rights 9 directly is listed, while one holding 9 only
            // through its group is not.
            return Assets.GetAllListItems()
                .Where(a => Assets.GetAssignedAccessRights(a.ID, true).Any(r => r.AccessRightsID == masterId && !r.InheritedFromGroup))
                .Select(a => new AccessRightsUserViewData
                {
                    UserId = a.ID, UserName = a.Name, AssignedOnObjectType = AccessUserAsset.SystemObjectCode, AssignedOnObjectName = a.Name
                });
        }

        protected override int GetId(AccessRightsUserViewData item)
        {
            // The id is the asset's id, and it is what Remove receives.
            return item.UserId;
        }

        protected override void FillControls(AccessRightsUserViewData[] items)
        {
            // Columns are set up before any rows arrive.
            AssignedListView.InitColumns();
            AssignedListView.FillControls(items);
            // after the rows: the view makes its type column's editor with its first rows
            AssignedListView.FillObjectTypes(new List<SystemObject> { new SystemObject { Code = (int)RacsSystemObjectCodes.AccessUserAsset, Name = SystemObjectNames.GetSystemObjectName((int)RacsSystemObjectCodes.AccessUserAsset) } });
        }

        protected override void Remove(int masterId, int id)
        {
            // The asset id goes first and the rights id second, the reverse of this method's own
            // parameter order.
            Assets.RemoveAssignedAccessRights(id, masterId);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            // The master id goes in as text: for example, rights 9 opens the dialog with "9".
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IAccessRightsAccessUserAssetAssignViewPresenter>(MasterId.ToString());
        }
    }
}
