/*
 * Fills the asset's concurrency dialog with three versions of the asset: original, current and
 * stored. When asked to overwrite, it writes the current version over the stored one through the
 * asset proxy service.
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
    /// The concurrency dialog of an asset.
    /// </summary>
    [ViewPresenter]
    public class AccessUserAssetOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<IAccessUserAssetOptimisticConcurrencyView, AccessUserAsset>, IAccessUserAssetOptimisticConcurrencyViewEvents
    {
        public AccessUserAssetOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserAsset;

        protected override void FillControls(AccessUserAsset original, AccessUserAsset current, AccessUserAsset stored)
        {
            // The three versions are handed to the view unchanged, and the view decides how to lay
            // them side by side.
            DialogView.FillControls(original, current, stored);
        }

        protected override void Overwrite(AccessUserAsset stored, AccessUserAsset current)
        {
            // The third argument is the clientWins flag, here true; the group presenters that move
            // assets pass false instead.
            Services.GetService<IServerProxy>().GetService<IAccessUserAssetProxyService>().Update(stored, current, true);
        }

    }
}
