/*
 * Declares the asset type concurrency-conflict form. FillControls takes three versions of one
 * asset type, named original, current and stored.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetTypeOptimisticConcurrencyView : IOptimisticConcurrencyView,
                                              IOptimisticConcurrencyViewLocalizableElements
    {
        IAccessUserAssetTypeOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        void FillControls(AccessUserAssetType original, AccessUserAssetType current, AccessUserAssetType stored);
    }
}
