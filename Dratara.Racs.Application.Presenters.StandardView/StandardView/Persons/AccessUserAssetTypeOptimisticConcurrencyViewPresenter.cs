/*
 * Fills the asset type's concurrency dialog with the original, current and stored versions of the
 * type. When asked to overwrite, it writes the current version over the stored one through the
 * asset type proxy service.
 */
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
    /// The concurrency dialog of an asset type.
    /// </summary>
    [ViewPresenter]
    public class AccessUserAssetTypeOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<IAccessUserAssetTypeOptimisticConcurrencyView, AccessUserAssetType>, IAccessUserAssetTypeOptimisticConcurrencyViewEvents
    {
        public AccessUserAssetTypeOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AssetTypes;

        protected override void FillControls(AccessUserAssetType original, AccessUserAssetType current, AccessUserAssetType stored)
        {
            // All three versions go to the view unchanged, and the view chooses how to present
            // them.
            DialogView.FillControls(original, current, stored);
        }

        protected override void Overwrite(AccessUserAssetType stored, AccessUserAssetType current)
        {
            // Passes true as the clientWins argument; the asset type edit dialog passes on
            // whatever flag the base gives it.
            Services.GetService<IServerProxy>().GetService<IAccessUserAssetTypeProxyService>().Update(stored, current, true);
        }

    }
}
