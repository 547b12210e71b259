/*
 * Lists the synchronized transactions, with the rows coming from the synchronization service. Each
 * fill also loads operators, controllers, system objects and the enum-based status and operation
 * lists, which the view gets along with the rows. The enum lists are internal so the details
 * presenter can reuse them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Data;
using Dratara.Domain.Communication.Enumerations;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The synchronization history: the transactions sent to the controllers, each with its object, operation and
    /// status (the communication statuses).
    /// </summary>
    [ViewPresenter]
    public class SynchronizedTransactionListViewPresenter : EntityListViewPresenter<ISynchronizedTransactionListView, SynchronizedTransaction>,
        ISynchronizedTransactionListViewEvents
    {
        public SynchronizedTransactionListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Turns each value of enum T into a ListItem with ID as its integer, Name as its member
        /// name and Value as the integer in text. For example, a member A = 3 gives ID 3, Name "A",
        /// Value "3". A T that is not an enum makes Enum.GetValues throw ArgumentException.
        /// </summary>
        private static IList<ListItem> Of<T>()
        {
            return Enum.GetValues(typeof(T)).Cast<object>()
                .Select(v => new ListItem { ID = Convert.ToInt32(v), Name = v.ToString(), Value = Convert.ToInt32(v).ToString() }).ToList();
        }

        /// <summary>
        /// Built anew on each read, so each caller gets a separate list.
        /// </summary>
        internal static IList<ListItem> Statuses => Of<CommunicationStatus>();

        internal static IList<ListItem> OperationTypes => Of<OperationType>();

        protected override IEnumerable<SynchronizedTransaction> GetEntities()
        {
            return GetProxyService<ISynchronizationService>().GetAll();
        }

        protected override SynchronizedTransaction GetEntity(int id)
        {
            return GetProxyService<ISynchronizationService>().GetById(id);
        }

        protected override void FillControls(SynchronizedTransaction[] entities)
        {
            // Operators and controllers are fetched and handed to the view on every fill, before
            // the rows.
            ListView.FillOperators(GetProxyService<IOperatorProxyService>().GetAllListItems().ToArray());
            ListView.FillControllers(GetProxyService<IAccessControllerProxyService>().GetAllListItems().ToArray());
            ListView.FillControls(entities, GetProxyService<ISystemObjectsService>().GetAll(), Statuses, OperationTypes);
        }
    }
}
