/*
 * Base for formatted lines, which build their spans lazily through the document's formatter and
 * cache their length, tab flag and height. Invalidate clears the cached length and tab flag and
 * raises LengthInvalidated, which LineDescriptor relays so the owning collection re-files the line
 * by its new length. Width uses a character-count shortcut for monospace fonts when the line has
 * no tabs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows;

namespace DevExpress.Xpf.CodeView.Formatters {
  using DevExpress.Xpf.CodeView.Documents;

  public abstract class FormattedLineBase : IFormattedLine {
    public abstract double EmptyLineHeight { get; }
    public abstract IFormattedLine Clone(IEnumerable<IFormattedSpan> spans);

    /// <summary>
    /// By default, spans come from the document's formatter, so the formatter decides how the line
    /// is split.
    /// </summary>
    protected virtual IEnumerable<IFormattedSpan> GetFormattedSpans() {
      return Formatter.GetSpans(this);
    }

    /// <summary>
    /// An empty line has length 0 cached up front, and its tab flag is computed from spans on first
    /// read.
    /// </summary>
    public FormattedLineBase(IDocument document) {
      this.Length = 0;
      this.Document = document;
    }
    /// <summary>
    /// Callers that know the length and tab flag in advance set them here, so reading them does not
    /// force the spans to be built.
    /// </summary>
    public FormattedLineBase(int length, bool hasTabs, IDocument document) {
      this.Length = length;
      this.HasTabs = hasTabs;
      this.Document = document;
    }
    protected void OnInvalidate() {
      var e = LengthInvalidated;
      if(e != null)
        e(this, null);
    }

    #region IFormattedLine Members
    bool? hasTabs;
    public bool HasTabs {
      get {
        if(!hasTabs.HasValue)
          hasTabs = this.FormattedSpans.HasTabs();
        return hasTabs.Value;
      }
      private set { hasTabs = value; }
    }

    public IDocument Document { get; private set; }
    public IDocumentFormatter Formatter { get { return Document.Formatter; } }
    public IDocumentOptions Options { get { return Document.Options; } }

    FormattedSpanCollection formattedSpans;
    public FormattedSpanCollection FormattedSpans {
      get {
        if(formattedSpans == null)
          formattedSpans = new FormattedSpanCollection(this.GetFormattedSpans());
        return formattedSpans;
      }
      set {
        formattedSpans = value;
        // Replacing the spans clears the cached length and tab flag and notifies listeners. The
        // cached height is kept.
        this.Invalidate();
      }
    }
    
    public double Width {
      get {
        // For example, in a monospace font with CharWidth 8, a 10-character line without tabs is
        // 80 wide. Otherwise the width is the sum of the span widths.
        return Options.IsMonoTypeFont && !HasTabs ? Options.CharWidth * Length : FormattedSpans.Sum(s => s.Width);
      }
    }
    double? height;
    public double Height {
      get {
        if(height.HasValue && height.HasValue)
          return height.Value;
        // When the spans are not built yet, it reads a fresh sequence without storing it, so
        // asking for the height does not build the span collection. Only the first span's height
        // is used.
        var first = (formattedSpans ?? this.GetFormattedSpans()).FirstOrDefault();
        height = first.IsEmpty() ? this.EmptyLineHeight : first.Height;
        return height.Value;
      }
      set {
        height = value;
      }
    }
    int? length;
    public int Length {
      get {
        if(length.HasValue && length.HasValue)
          return length.Value;
        // The length is recomputed from the spans after Invalidate or when no length was given.
        length = this.FormattedSpans.Sum(s => s.Length);
        return length.Value;
      }
      protected set {
        length = value;
      }
    }
    #endregion
    public void Invalidate() {
      // The height is not cleared, so a height set by layout survives invalidation.
      length = null;
      hasTabs = null;
      this.OnInvalidate();
    }

    public event EventHandler LengthInvalidated;
    public override string ToString() {
      // Reading this builds the span collection if needed.
      return this.FormattedSpans.GetText().SpecChars();
    }
  }
}
