/*
 * Keeps a document's lines as lazily arranged descriptors and also files each line by character
 * length, so the longest line can be read from the highest key. The base collection reports
 * descriptor adds, removes and replaces through OnDescriptorsChanged, and this class mirrors them
 * into the length index. When a line's length changes, its LineDescriptor relays the event and the
 * line is moved to the bucket for its new length. Layout is filled in on demand: the first
 * descriptor takes LineIndexStart and the owner's SpanStart, and each later one is arranged from
 * its predecessor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Specialized;

using DevExpress.Xpf.CodeView.Formatters;

namespace DevExpress.Xpf.CodeView {
  public class FormattedLineCollection : FormattedObjectCollection<IFormattedLine, ILineDescriptor> {
    /// <summary>
    /// Maps each length to the lines of that length; SortedList keeps keys ascending, so the last
    /// entry holds the longest lines.
    /// </summary>
    internal SortedList<int, IList<IFormattedLine>> sortedByLen = new SortedList<int, IList<IFormattedLine>>();
    /// <summary>
    /// Removal must run first, because it looks up the bucket by the descriptor's old Key, which
    /// AddSortedByLen then overwrites with the new length.
    /// </summary>
    void Ld_LengthInvalidated(object sender, EventArgs e) {
      RemoveSortedByLen((ILineDescriptor)sender);
      AddSortedByLen((ILineDescriptor)sender);
    }
    void AddSortedByLen(ILineDescriptor item) {
      var descriptor = (LineDescriptor)item;
      var line = item.Object;
      // Key remembers the length the line was filed under, so a later removal still finds the
      // right bucket after Length has changed.
      descriptor.Key = item.Object.Length;
      IList<IFormattedLine> list;
      if(sortedByLen.TryGetValue(descriptor.Key, out list) && list != null)
        list.Add(line);
      else
        sortedByLen.Add(descriptor.Key, new List<IFormattedLine>() { line });
      // RemoveSortedByLen detaches this handler, so a descriptor filed in the index holds a single
      // subscription.
      descriptor.LengthInvalidated += Ld_LengthInvalidated;
    }
    void RemoveSortedByLen(ILineDescriptor item) {
      var descriptor = (LineDescriptor)item;
      var line = item.Object;
      IList<IFormattedLine> list;
      if(sortedByLen.TryGetValue(descriptor.Key, out list) && list != null) {
        list.Remove(line);
        descriptor.LengthInvalidated -= Ld_LengthInvalidated;
      }
      // Empty buckets are dropped, so the last key in sortedByLen is a length that still has lines
      // for MaxLenLine.
      if(list.Count == 0)
        sortedByLen.Remove(descriptor.Key);
    }
    protected override void OnDescriptorsChanged(NotifyCollectionChangedEventArgs e) {
      switch(e.Action) {
        case NotifyCollectionChangedAction.Add:
          foreach(ILineDescriptor item in e.NewItems) {
            AddSortedByLen(item);
          }
          break;
        case NotifyCollectionChangedAction.Remove:
          foreach(ILineDescriptor item in e.OldItems) {
            RemoveSortedByLen(item);
          }
          break;
        case NotifyCollectionChangedAction.Replace:
          foreach(ILineDescriptor item in e.OldItems) {
            RemoveSortedByLen(item);
          }
          foreach(ILineDescriptor item in e.NewItems) {
            AddSortedByLen(item);
          }
          break;
        case NotifyCollectionChangedAction.Reset:
          sortedByLen.Clear();
          break;
        default:
          // NotifyCollectionChangedAction.Move reaches this branch and throws.
          throw new Exception("Unexpected NotifyCollectionChanged.Action");
      }
    }
    /// <summary>
    /// Line numbering starts at 1 unless LineIndexStart is set.
    /// </summary>
    private int lineIndexStart = 1;

    public FormattedLineCollection(IEnumerable<IFormattedLine> list)
      : base(list) {
    }
    protected override ILineDescriptor CreateDescriptor(IFormattedLine value) {
      return new LineDescriptor(value);
    }
    /// <summary>
    /// Returns the earliest filed line in the highest-length bucket. For example, with lengths 3, 7
    /// and 7, this is the first of the two 7-character lines.
    /// </summary>
    public IFormattedLine MaxLenLine {
      get { return sortedByLen.LastOrDefault().Value.First(); }
    }
    /// <summary>
    /// A reference type: ArrangeWith and UpdateFromObject change this instance and return it, so
    /// the base re-stores the same object.
    /// </summary>
    public class LineDescriptor : ILineDescriptor {
      Span span;
      IFormattedLine line;


      /// <summary>
      /// Top, index and line index hold sentinel values (negative infinity, -1) until the
      /// descriptor is arranged.
      /// </summary>
      double top;
      int index;
      int lineIndex;
      internal int Key;
      public int LineIndex {
        get { return lineIndex; }
        set { lineIndex = value; }
      }
      public int Index {
        get { return index; }
        private set { index = value; }
      }
      public double Top {
        get { return top; }
        private set { top = value; }
      }
      /// <summary>
      /// The height lives on the line object itself. ArrangeWith copies the predecessor's height,
      /// so every arranged line after the first takes the first line's height.
      /// </summary>
      public double Height {
        get { return Object.Height; }
        private set { Object.Height = value; }
      }
      public double Bottom {
        get { return this.Top + this.Height; }
      }


      public IFormattedLine Object {
        get { return line; }
        private set { line = value; }
      }
      public Span Span {
        get { return span; }
        // Pushing the start into the line's span collection makes that collection invalidate
        // itself, so its spans are re-offset on the next access.
        private set {
          span = value;
          this.FormattedSpans.SpanStart = span.Start;
        }
      }
      public FormattedSpanCollection FormattedSpans {
        get { return Object.FormattedSpans; }
      }

      public LineDescriptor(IFormattedLine line) {
        this.line = line;
        top = double.NegativeInfinity;
        index = -1;
        lineIndex = -1;
        span = Span.Empty;
        Key = line.Length;
        this.FormattedSpans.SpanStart = this.Span.Start;
        // The descriptor relays the line's length changes. The collection only learns of them
        // through this relay.
        line.LengthInvalidated += Line_LengthInvalidated;
      }
      /// <summary>
      /// Re-raises with the descriptor as sender, because the collection's handler casts sender to
      /// ILineDescriptor.
      /// </summary>
      void Line_LengthInvalidated(object sender, EventArgs e) {
        var l = LengthInvalidated;
        if(l != null)
          l(this, e);
      }

      /// <summary>
      /// Places this line directly after its predecessor. For example, with a predecessor at Top 0
      /// and Height 16, this line gets Top 16, Height 16, and a span that starts at the previous
      /// span's end with this line's length.
      /// </summary>
      public IDescriptor<IFormattedLine> ArrangeWith(IDescriptor<IFormattedLine> previous) {
        var pred = (LineDescriptor)previous;
        Index = pred.Index + 1;
        LineIndex = pred.LineIndex + 1;
        Height = pred.Height;
        Top = pred.Bottom;
        this.Span = new Span(previous.Span.End, this.Object.Length);
        return this;
      }
      /// <summary>
      /// Used only for index 0. The owner must be a FormattedLineCollection because of the cast,
      /// and it supplies both the first line number and the starting character offset.
      /// </summary>
      public IDescriptor<IFormattedLine> UpdateFromObject(IFormattedObjectCollection owner) {
        Index = 0;
        Top = 0;
        LineIndex = ((FormattedLineCollection)owner).LineIndexStart;
        this.Span = new Span(owner.SpanStart, this.Object.Length);
        return this;
      }
      public override string ToString() {
        return string.Format("{0}-{1}", Span, Object);
      }


      public event EventHandler LengthInvalidated;
    }
    public int LineIndexStart {
      get { return lineIndexStart; }
      set {
        lineIndexStart = value;
        // Invalidating from 0 makes every descriptor re-derive its line number when next read.
        this.Invalidate(0);
      }
    }
  }
}
