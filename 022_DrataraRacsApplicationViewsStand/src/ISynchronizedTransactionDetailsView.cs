using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Synchronization.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Details of one synchronized controller transaction. The operator is passed in as a single
    /// preformatted string rather than as an entity.
    /// </summary>
    public interface ISynchronizedTransactionDetailsView : IDetailsView, ISynchronizedTransactionDetailsViewLocalizableElements
    {
        /// <summary>
        /// Event handler
        /// </summary>
        new ISynchronizedTransactionDetailsViewEvents EventsHandler {get; set;}

        /// <summary>
        /// Fills controls
        /// </summary>
        /// <param name="synchronizedTransaction"></param>
        /// <param name="operatorIdAndName"></param>
        void FillControls(SynchronizedTransaction synchronizedTransaction, string operatorIdAndName);

        /// <summary>
        /// Fills object types
        /// </summary>
        /// <param name="objectTypes"></param>
        void FillObjectTypes(IList<SystemObject> objectTypes);

        /// <summary>
        /// Fills operation types
        /// </summary>
        /// <param name="operationTypes"></param>
        void FillOperationTypes(IList<ListItem> operationTypes);

        /// <summary>
        /// Fill synchronization process status values
        /// </summary>
        /// <param name="statusValues"></param>
        void FillSynchronizationProcessStatusValues(IList<ListItem> statusValues);
    }
}
