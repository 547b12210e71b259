using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Dratara.Infrastructure.Utils.Helpers.Collection
{
    /// <summary>
    /// A binding list whose batch changes (add, remove, trim) tell a bound grid once, with one
    /// reset, instead of once for every item.
    /// </summary>
    public class FastBindingList<T> : BindingList<T>
    {
        public FastBindingList()
        {
        }

        /// <summary>
        /// Wraps the given list: it is not copied.
        /// </summary>
        public FastBindingList(IList<T> list)
            : base(list)
        {
        }

        public void AddRange(IEnumerable<T> items)
        {
            Batch(() =>
            {
                foreach (T item in items)
                    Add(item);
            });
        }

        /// <summary>
        /// Removes the items at the given indexes, each taken in the list as it was before the
        /// call.
        /// </summary>
        public void RemoveRange(int[] indexes)
        {
            Batch(() =>
            {
                foreach (int index in indexes.Distinct().OrderByDescending(i => i))
                    RemoveAt(index);
            });
        }

        /// <summary>
        /// Keeps only the last <paramref name="count"/> items.
        /// </summary>
        public void LeaveLast(int count)
        {
            if (Count <= count)
                return;

            Batch(() =>
            {
                int toRemove = Count - count;
                var list = Items as List<T>;
                if (list != null)
                    list.RemoveRange(0, toRemove);
                else
                    for (int i = 0; i < toRemove; i++)
                        RemoveAt(0);
            });
        }

        private void Batch(System.Action change)
        {
            bool raise = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            try
            {
                change();
            }
            finally
            {
                RaiseListChangedEvents = raise;
            }
            if (raise)
                ResetBindings();
        }
    }
}
