/*
 * A list of ColumnData rows that exposes IBindingList so a grid can append rows. Only AddNew
 * raises ListChanged. The sort, search and index members report fixed values or do nothing.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.DataAccess.UI.Native
{
    public class ColumnsList : List<ColumnData>, IBindingList
    {
        public ColumnsList(IEnumerable<ColumnData> source)
            : base(source)
        { }
        void RaiseListChanged(ListChangedType type, int newIndex)
        {
            // The event is null while nothing is subscribed.
            if (ListChanged != null) {
                ListChanged(this, new ListChangedEventArgs(type, newIndex));
            }
        }

        #region IBindingList Members

        public void AddIndex(PropertyDescriptor property)
        {
        }

        /// <summary>
        /// Appends an empty row with no column or table and reports its index. With 3 rows present,
        /// the new row is at index 3 and ItemAdded carries 3.
        /// </summary>
        public object AddNew()
        {
            var newItem = new ColumnData();
            Add(newItem);
            RaiseListChanged(ListChangedType.ItemAdded, Count - 1);
            return newItem;
        }

        public bool AllowEdit {
            get { return true; }
        }

        public bool AllowNew {
            get { return true; }
        }

        public bool AllowRemove {
            get { return true; }
        }

        /// <summary>
        /// The list reports SupportsSorting as true, but ApplySort and RemoveSort leave the order
        /// unchanged and IsSorted stays false.
        /// </summary>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        { 
        }

        public int Find(PropertyDescriptor property, object key)
        {
            return -1;
        }

        public bool IsSorted {
            get { return false; }
        }

        public event ListChangedEventHandler ListChanged;

        public void RemoveIndex(PropertyDescriptor property)
        { }

        public void RemoveSort() { }

        public ListSortDirection SortDirection {
            get { return ListSortDirection.Ascending; }
        }

        public PropertyDescriptor SortProperty {
            get { return null; }
        }

        /// <summary>
        /// Add, Remove and the indexer inherited from List&lt;ColumnData&gt; raise no ListChanged;
        /// only AddNew does.
        /// </summary>
        public bool SupportsChangeNotification {
            get { return false; }
        }

        public bool SupportsSearching {
            get { return false; }
        }

        public bool SupportsSorting {
            get { return true; }
        }

        #endregion
    }
}
