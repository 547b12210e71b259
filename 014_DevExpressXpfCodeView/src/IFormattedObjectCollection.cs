using System;
using System.Collections.Generic;

namespace DevExpress.Xpf.CodeView {
    /// <summary>
    /// A collection whose items take their text offsets from SpanStart onward.
    /// </summary>
    public interface IFormattedObjectCollection {
        int SpanStart { get; set; }
        object SyncObject { get; }
        int Invalidate(int index);
    }
    /// <summary>
    /// A list of items with one descriptor each; descriptors are arranged on demand.
    /// </summary>
    public interface IFormattedObjectCollection<T, TD> : IFormattedObjectCollection, IList<T> where TD : IDescriptor<T> {
        TD GetValidDescriptor(T obj);
        TD GetValidDescriptor(int index);
        TD GetLastValidDescriptor();
        IEnumerable<TD> ValidDescriptors();
        IEnumerable<TD> ValidDescriptors(int start, int end);
        int GetIndexFast(Func<TD, int> comparer, int start, int end);
        int GetIndexFast(Func<TD, int> comparer);
    }
}
