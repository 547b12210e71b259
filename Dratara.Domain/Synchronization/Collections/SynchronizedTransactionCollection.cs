using System.ComponentModel;
using Dratara.Domain.Core.Entities;

namespace Dratara.Domain.Synchronization.Collections
{
    /// <summary>
    /// A bindable list of SynchronizedTransaction objects.
    /// </summary>
    public class SynchronizedTransactionCollection : BindingList<SynchronizedTransaction>
    {
    }
}
