using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Synchronization.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// List of synchronized transactions. The lookup lists passed with the rows resolve object
    /// type, status and operation type for display.
    /// </summary>
    public interface ISynchronizedTransactionListView : IListView, ISynchronizedTransactionListViewLocalizableElements
    {
        /// <summary>
        /// Event handler
        /// </summary>
        new ISynchronizedTransactionListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills controls
        /// </summary>
        /// <param name="synchronizedTransactions"></param>
        /// <param name="eventSourceTypes"></param>
        /// <param name="synchronizationProcessStatus"></param>
        /// <param name="transactionOperationType"></param>
        void FillControls(SynchronizedTransaction[] synchronizedTransactions, IList<SystemObject> eventSourceTypes, IList<ListItem> synchronizationProcessStatus, IList<ListItem> transactionOperationType);

        /// <summary>
        /// Fills operators
        /// </summary>
        /// <param name="operators"></param>
        void FillOperators(Operator[] operators);

        /// <summary>
        /// Fills controllers
        /// </summary>
        /// <param name="controllers"></param>
        void FillControllers(AccessController[] controllers);
    }
}
