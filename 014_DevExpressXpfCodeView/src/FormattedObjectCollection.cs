/*
 * Stores items wrapped in descriptors that carry layout data, such as index, position and
 * character span, which is derived from the previous descriptor. Layout is lazy: changes call
 * Invalidate to lower firstInvalidDescriptor, and GetValidDescriptor recomputes descriptors from
 * that mark up to the requested index. Changes to the observable descriptor list reach
 * OnDescriptorsChanged, except those made while recomputing layout. Most members lock SyncObject,
 * the descriptor list itself, and GetIndexFast binary-searches over laid-out descriptors.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Specialized;
using System.Collections.ObjectModel;

namespace DevExpress.Xpf.CodeView {
  public abstract class FormattedObjectCollection<T, TD> : IFormattedObjectCollection<T, TD>
      where TD : IDescriptor<T> {
    /// <summary>
    /// Called once for every item stored, whether it is added, inserted or assigned through the
    /// indexer.
    /// </summary>
    protected abstract TD CreateDescriptor(T value);
    private void Descriptors_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
      if(raiseDescriptorsChanged)
        this.OnDescriptorsChanged(e);
    }
    protected virtual void OnDescriptorsChanged(NotifyCollectionChangedEventArgs e) {
    }
    internal ObservableCollection<TD> descriptors = new ObservableCollection<TD>();
    /// <summary>
    /// C# runs subclass field initializers before this constructor, so subclass state such as the
    /// length index already exists when the Add events for the initial items arrive.
    /// </summary>
    public FormattedObjectCollection(IEnumerable<T> list) {
      descriptors.CollectionChanged += Descriptors_CollectionChanged;
      foreach(var d in list)
        this.Add(d);
    }
    int spanStart;
    bool raiseDescriptorsChanged = true;
    /// <summary>
    /// Nothing is recomputed when the requested index already lies before the first invalid one.
    /// Otherwise descriptors are rebuilt from firstInvalidDescriptor through index. For example,
    /// with the mark at 2 and index 4, slots 2, 3 and 4 are rebuilt and the mark ends at 5. The
    /// loop also stops at Count.
    /// </summary>
    private void UpdateDescriptorsIfNeed(int index) {
      lock(SyncObject) {
        if(this.firstInvalidDescriptor > index)
          return;
        try {
          // Writing descriptors[i] raises a Replace event. Suppressing it keeps subclasses from
          // treating a layout pass as item replacement, and finally restores the flag even if
          // arranging throws.
          raiseDescriptorsChanged = false;
          for(int i = this.firstInvalidDescriptor; i <= index && i < descriptors.Count; i++, this.firstInvalidDescriptor++) {
            // The result is written back because struct descriptors return new copies rather than
            // mutating in place.
            descriptors[i] = i - 1 < 0 ? (TD)descriptors[i].UpdateFromObject(this) : (TD)descriptors[i].ArrangeWith(descriptors[i - 1]);
          }
        } finally {
          raiseDescriptorsChanged = true;
        }
      }
    }


    /// <summary>
    /// Monitor locks are re-entrant, so members that call each other under this lock do not block
    /// themselves.
    /// </summary>
    public object SyncObject { get { return descriptors; } }

    #region IList<T> Members

    public T this[int index] {
      get {
        lock(SyncObject)
          return this.GetValidDescriptor(index).Object;
      }
      set {
        lock(SyncObject) {
          // Invalidate returns the same index, so it both marks this slot and later slots for
          // re-layout and selects the slot to write.
          descriptors[this.Invalidate(index)] = CreateDescriptor(value);
        }
      }
    }

    #endregion
    #region ICollection<T> Members

    public int Count {
      get {
        lock(SyncObject)
          return descriptors.Count;
      }
    }
    public bool IsReadOnly {
      get { return false; }
    }
    public void Add(T item) {
      lock(SyncObject) {
        descriptors.Add(CreateDescriptor(item));
      }
    }
    public void Clear() {
      lock(SyncObject) {
        // Resetting the mark means layout starts again from slot 0 once new items arrive.
        firstInvalidDescriptor = 0;
        descriptors.Clear();
      }
    }
    public bool Contains(T item) {
      lock(SyncObject) {
        var descriptor = descriptors.FirstOrDefault(d => d.Object.Equals(item));
        return descriptor != null && descriptor.Object != null;
      }
    }
    public void CopyTo(T[] array, int arrayIndex) {
      // Goes through the indexer, so each item is laid out as it is copied.
      for(int i = 0; i < this.Count; i++)
        array[i + arrayIndex] = this[i];
    }
    #endregion
    #region IEnumerable<T> Members
    public IEnumerator<T> GetEnumerator() {
      // The enumerator reads raw descriptors without locking or layout. The Object is set when a
      // descriptor is created, so item values are correct even while positions are stale.
      return new Enumerator(descriptors);
    }
    #endregion
    #region IEnumerable Members
    IEnumerator IEnumerable.GetEnumerator() {
      return new Enumerator(descriptors);
    }
    #endregion
    internal class Enumerator : IEnumerator<T> {
      IList<TD> descriptors;
      public Enumerator(IList<TD> descriptors) {
        this.descriptors = descriptors;
      }
      int index = -1;
      #region IEnumerator Members

      public T Current { get { return descriptors[index].Object; } }
      object IEnumerator.Current { get { return descriptors[index].Object; } }

      public void Dispose() { descriptors = null; }
      public bool MoveNext() {
        index++;
        return index < descriptors.Count;
      }
      public void Reset() { index = -1; }

      #endregion
    }
    #region IList Members
    public int IndexOf(T item) {
      lock(SyncObject) {
        for(int i = 0; i < descriptors.Count; i++)
          if(descriptors[i].Object.Equals(item))
            return i;
        return -1;
      }
    }
    public void Insert(int index, T item) {
      lock(SyncObject) {
        // Items after the insertion point shift, so layout is invalidated from the insertion
        // index.
        descriptors.Insert(this.Invalidate(index), CreateDescriptor(item));
      }
    }

    public bool Remove(T item) {
      lock(SyncObject) {
        int index = this.IndexOf(item);
        if(index < 0)
          return false;
        this.RemoveAt(index);
        return true;
      }
    }

    public void RemoveAt(int index) {
      lock(SyncObject) {
        // Invalidation runs before removal, so the descriptor that slides into this slot is
        // re-arranged from its new predecessor.
        this.Invalidate(index);
        descriptors.RemoveAt(index);
      }
    }
    #endregion
    #region IFormattedCollection<T, TD> Members
    public int SpanStart {
      get { return spanStart; }
      set {
        spanStart = value;
        this.Invalidate(0);
      }
    }

    /// <summary>
    /// Every descriptor below this index is laid out. It starts at 0, so nothing counts as laid out
    /// until it is first requested.
    /// </summary>
    internal int firstInvalidDescriptor;
    /// <summary>
    /// Only ever lowers the mark, so an earlier pending invalidation is kept. It returns index so
    /// callers can use the call inline.
    /// </summary>
    public int Invalidate(int index) {
      lock(SyncObject) {
        this.firstInvalidDescriptor = Math.Min(this.firstInvalidDescriptor, index);
        return index;
      }
    }

    public TD GetValidDescriptor(T obj) {
      lock(SyncObject) {
        int index = IndexOf(obj);
        return GetValidDescriptor(index);
      }
    }
    public TD GetValidDescriptor(int index) {
      lock(SyncObject) {
        UpdateDescriptorsIfNeed(index);
        return descriptors[index];
      }
    }
    public TD GetLastValidDescriptor() {
      // Forces layout of the whole collection.
      return GetValidDescriptor(descriptors.Count - 1);
    }

    public IEnumerable<TD> ValidDescriptors() {
      return ValidDescriptors(0, this.Count - 1);
    }
    /// <summary>
    /// Yields lazily with an inclusive end, laying out each descriptor as it is reached.
    /// </summary>
    public IEnumerable<TD> ValidDescriptors(int start, int end) {
      for(int i = start; i <= end; i++)
        yield return this.GetValidDescriptor(i);
    }


    /// <summary>
    /// Binary search in which the comparer returns 0 on a match, a negative value when the target
    /// lies before i, and a positive value when it lies after. If no match is found, it returns a
    /// boundary index instead of -1. For example, with five items all answering positive, the
    /// search narrows to start = end = 4 and returns 4. With all answering negative, end drops to
    /// -1 and it returns 0.
    /// </summary>
    public int GetIndexFast(Func<TD, int> comparer, int start, int end) {
      lock(SyncObject) {
        if(start > end)
          return -1;
        do {
          if(end < 0)
            return start;
          if(start >= this.Count)
            return end;
          if(start == end)
            return start;
          if(start > end)
            return -1;
          var i = start + (end - start) / 2;
          if(i >= descriptors.Count)
            return -1;
          var result = comparer(GetValidDescriptor(i));
          if(result == 0)
            return i;
          if(result < 0)
            end = i - 1;
          else
            start = i + 1;
        } while(true);
      }
    }
    public int GetIndexFast(Func<TD, int> comparer) {
      return GetIndexFast(comparer, 0, this.Count - 1);
    }
    #endregion
  }
}
