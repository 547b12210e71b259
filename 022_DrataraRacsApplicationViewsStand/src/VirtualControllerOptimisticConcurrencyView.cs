using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Represents optimistic concurrency view for virtual controller.
    /// </summary>
    public interface IVirtualControllerOptimisticConcurrencyView : Dratara.Application.Views.StandardView.Core.IOptimisticConcurrencyView, IDialog, IDialogLocalizableElements,
                                                                   Dratara.Application.Views.StandardView.Core.IOptimisticConcurrencyViewLocalizableElements,
                                                                   IVirtualControllerOptimisticConcurrencyViewLocalizableElements
    {
        /// <summary>
        /// Get or sets the reference to the event handler.
        /// </summary>
        IVirtualControllerOptimisticConcurrencyViewEvents EventsHandler
        {
            // Set before the dialog opens so the user's choice reaches the presenter.
            get;
            set;
        }

        /// <summary>
        /// Shows the controller as first loaded, as edited, and as now stored; the order of the
        /// arguments must stay the same.
        /// </summary>
        void FillControls(VirtualController orginal, VirtualController current, VirtualController stored);
    }

    /// <summary>
    /// Represents event handler for optimistic concurrency view for virtual controller.
    /// </summary>
    public interface IVirtualControllerOptimisticConcurrencyViewEvents : Dratara.Application.Views.StandardView.Core.IOptimisticConcurrencyViewEvents, IDialogEvents
    {
        /// <summary>
        /// Fires on test command event.
        /// </summary>
        void OnTestCommand();		// Test
    }
}
