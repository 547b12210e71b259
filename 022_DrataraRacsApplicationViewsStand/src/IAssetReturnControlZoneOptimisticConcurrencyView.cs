/*
 * Conflict dialog for an asset return control zone. It uses only the shared concurrency texts and
 * an events handler.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.StandardView;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAssetReturnControlZoneOptimisticConcurrencyView : IOptimisticConcurrencyView, IOptimisticConcurrencyViewLocalizableElements
    {
        IAssetReturnControlZoneOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Receives the zone as first loaded, as edited, and as now stored.
        /// </summary>
        void FillControls(AssetReturnControlZone original, AssetReturnControlZone current, AssetReturnControlZone stored);
    }
}
