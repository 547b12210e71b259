/*
 * Declares the form shown on a concurrency conflict over an asset. FillControls takes three
 * versions of that asset, named original, current and stored. The form also takes a serial number
 * column caption.
 */
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetOptimisticConcurrencyView : IOptimisticConcurrencyView,
                                              IOptimisticConcurrencyViewLocalizableElements,IAccessUserAssetOptimisticConcurrencyViewLocalizableElements
    {
        IAccessUserAssetOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        void FillControls(AccessUserAsset orginal, AccessUserAsset current, AccessUserAsset stored);
    }
}
