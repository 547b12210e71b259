/*
 * Declares the synchronized transaction master-details view, which only replaces the inherited
 * EventsHandler with a typed events interface.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface ISynchronizedTransactionMasterDetailsView : IMasterDetailsView, ISynchronizedTransactionMasterDetailsViewLocalizableElements
    {
        /// <summary>
        /// Event handler
        /// </summary>
        new ISynchronizedTransactionMasterDetailsViewEvents EventsHandler {get; set;}
    }
}
