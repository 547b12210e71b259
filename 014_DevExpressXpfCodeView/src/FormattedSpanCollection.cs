/*
 * Holds the spans of one line and lays them out left to right. Its descriptors are structs, so
 * arranging produces a new value that the base collection stores back. The first span starts at
 * the collection's SpanStart, which the owning line's descriptor sets, and each following span
 * begins where the previous one ends, both in pixels and in characters.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using DevExpress.Xpf.CodeView.Formatters;

namespace DevExpress.Xpf.CodeView {
  public class FormattedSpanCollection : FormattedObjectCollection<IFormattedSpan, ISpanDescriptor> {
    public FormattedSpanCollection(IEnumerable<IFormattedSpan> list) : base(list) { }

    protected override ISpanDescriptor CreateDescriptor(IFormattedSpan value) {
      return new SpanDescriptor(value);
    }

    /// <summary>
    /// Being a value type, this descriptor is never changed in place by layout. Each arrange call
    /// returns a fresh copy with only the span object carried over.
    /// </summary>
    public struct SpanDescriptor : ISpanDescriptor {
      public int Index {
        get { return index; }
        private set { index = value; }
      }
      public double Width {
        get { return Object.Width; }
      }
      public double Left {
        get { return left; }
        private set { left = value; }
      }
      public double Right {
        get {
          return this.Left + this.Width;
        }
      }
      public string Text {
        get { return Object.Text; }
      }

      double left;
      int index;
      IFormattedSpan _object;
      Span span;

      /// <summary>
      /// Left and index stay at sentinel values (negative infinity, -1) until the span is arranged.
      /// </summary>
      public SpanDescriptor(IFormattedSpan span) {
        left = double.NegativeInfinity;
        index = -1;
        _object = span;
        this.span = Span.Empty;
      }

      public IFormattedSpan Object {
        get { return _object; }
        private set { _object = value; }
      }
      public Span Span {
        get { return span; }
        private set { span = value; }
      }
      /// <summary>
      /// For example, with a predecessor at Left 0 and Width 24, this span gets Left 24 and Index
      /// one past the predecessor's, and its character span begins at the predecessor's span end.
      /// </summary>
      public IDescriptor<IFormattedSpan> ArrangeWith(IDescriptor<IFormattedSpan> previous) {
        var pred = (SpanDescriptor)previous;
        return new SpanDescriptor() {
          Object = this.Object,
          Index = pred.Index + 1,
          Left = pred.Right,
          Span = new Span(pred.Span.End, this.Object.Length)
        };
      }
      /// <summary>
      /// Lays out the first span of a line at pixel 0 and at the given character offset.
      /// </summary>
      public IDescriptor<IFormattedSpan> UpdateFromObject(int spanStart) {
        return new SpanDescriptor() {
          Object = this.Object,
          Index = 0,
          Left = 0,
          Span = new Span(spanStart, this.Object.Length)
        };
      }
      public IDescriptor<IFormattedSpan> UpdateFromObject(IFormattedObjectCollection owner) {
        return UpdateFromObject(owner.SpanStart);
      }
      public override string ToString() {
        return string.Format("{0}-{1}", Span, Object);
      }
    }
  }
}
