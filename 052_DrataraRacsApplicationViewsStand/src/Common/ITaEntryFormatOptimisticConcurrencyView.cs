/*
 * Concurrency-conflict view for TaEntryFormat. FillControls receives three versions of the record,
 * the original, the current edit and the stored copy, so the view can present all three.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ITaEntryFormatOptimisticConcurrencyView : IOptimisticConcurrencyView, ITaEntryFormatOptimisticConcurrencyViewLocalizableElements
    {
        new ITaEntryFormatOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(TaEntryFormat original, TaEntryFormat current, TaEntryFormat stored);
    }
}
