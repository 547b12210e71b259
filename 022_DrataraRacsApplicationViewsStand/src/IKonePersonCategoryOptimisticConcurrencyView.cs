/*
 * Contract for the optimistic concurrency dialog for a person category, with its own events
 * interface; captions come from the person category list view's localizable interface.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IKonePersonCategoryOptimisticConcurrencyView : IOptimisticConcurrencyView, IKonePersonCategoryListViewLocalizableElements
    {
        IKonePersonCategoryOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Takes the original, current and stored instances in one call.
        /// </summary>
        void FillControls(KonePersonCategory original, KonePersonCategory current, KonePersonCategory stored);
    }

    /// <summary>
    /// Adds a parameterless OnTestCommand to the base events.
    /// </summary>
    public interface IKonePersonCategoryOptimisticConcurrencyViewEvents: IOptimisticConcurrencyViewEvents
    {
        void OnTestCommand();
    }

    public interface IKonePersonCategoryOptimisticConcurrencyViewLocalizableElements 
    {
        string GridColumnNameCaption { get; set; }
        string GridColumnDescriptionCaption { get; set; }
    }
}
