/*
 * Contract for the optimistic concurrency dialog for a home floor; it takes its captions from the
 * home floor list view's localizable interface.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IKoneHomeFloorOptimisticConcurrencyView : IOptimisticConcurrencyView, IKoneHomeFloorListViewLocalizableElements
    {
        IKoneHomeFloorOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Takes the original, current and stored instances of the entity in one call.
        /// </summary>
        void FillControls(KoneHomeFloor original, KoneHomeFloor current, KoneHomeFloor stored);
    }

    public interface IKoneHomeFloorOptimisticConcurrencyViewLocalizableElements 
    {
        string GridColumnNameCaption { get; set; }
        string GridColumnDescriptionCaption { get; set; }
    }
}
