namespace DevExpress.Xpf.CodeView {
    /// <summary>
    /// The place of an item in a formatted collection: its index and text span, arranged after the
    /// previous item's descriptor or, for the first item, from the owning collection.
    /// </summary>
    public interface IDescriptor<T> {
        T Object { get; }
        Span Span { get; }
        int Index { get; }
        IDescriptor<T> ArrangeWith(IDescriptor<T> previous);
        IDescriptor<T> UpdateFromObject(IFormattedObjectCollection owner);
    }
}
