/*
 * Adds a single OnTestCommand callback to the base master-details events for synchronized
 * transactions.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface ISynchronizedTransactionMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
        /// <summary>
        /// Executes test operation
        /// </summary>
        void OnTestCommand();
    }
}
