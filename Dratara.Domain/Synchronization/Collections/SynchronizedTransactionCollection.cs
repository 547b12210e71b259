using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Domain.Core.Entities;

namespace Dratara.Domain.Synchronization.Collections
{
    /// <summary>
    /// A bindable list of SynchronizedTransaction objects.
    /// </summary>
    public class SynchronizedTransactionCollection : BindingList<SynchronizedTransaction>
    {
        public SynchronizedTransactionCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public SynchronizedTransactionCollection(IList<SynchronizedTransaction> list)
            : base(list)
        {
        }
    }
}
