/*
 * Reuses the access users location view for assets, changing only the system object code and the
 * way a user ID is turned into a display name.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>Where the access user assets were last seen.</summary>
    [ViewPresenter]
    public class AccessUserAssetsLocationViewPresenter : AccessUsersLocationViewPresenter, IAccessUserAssetsLocationViewPresenter
    {
        public AccessUserAssetsLocationViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserAsset;

        /// <summary>
        /// The ID is looked up as an asset list item; when no item comes back, the ?. operator
        /// yields a null name instead of throwing.
        /// </summary>
        protected override string UserName(int userId) => Services.Data<IAccessUserAssetProxyService>().GetListItemById(userId)?.Name;
    }
}
