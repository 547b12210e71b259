/*
 * Contract for the dialog shown on an optimistic concurrency conflict over a group controller
 * group; its captions come from the list view's localizable interface.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IKoneGroupControllerGroupOptimisticConcurrencyView : IOptimisticConcurrencyView, IKoneGroupControllerGroupListViewLocalizableElements
    {
        IKoneGroupControllerGroupOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Receives three instances of the entity, named original, current and stored, in one call.
        /// </summary>
        void FillControls(KoneGroupControllerGroup original, KoneGroupControllerGroup current, KoneGroupControllerGroup stored);
    }

    public interface IKoneGroupControllerGroupOptimisticConcurrencyViewLocalizableElements 
    {
        string GridColumnNameCaption { get; set; }
        string GridColumnDescriptionCaption { get; set; }
    }
}
