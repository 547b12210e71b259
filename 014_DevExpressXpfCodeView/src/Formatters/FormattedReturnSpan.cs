/*
 * Represents a line-break span that is drawn as a single space in the document's typeface, size
 * and foreground brush, and it reports itself as solid.
 */
using System.Windows;
using System.Windows.Media;
using System.Globalization;

namespace DevExpress.Xpf.CodeView.Formatters {
  public class FormattedReturnSpan : FormattedTextSpan {
    protected override FormattedText CreateTextRun() {
      return new FormattedText(" ", CultureInfo.InvariantCulture, FlowDirection.LeftToRight
        , Options.TypeFace, Options.FontSize, TextRunProperties.ForegroundBrush, null, this.Options.TextFormattingMode);
    }
    /// <summary>
    /// This overload uses the document's configured line-break text as the span text.
    /// </summary>
    public FormattedReturnSpan(IDocumentOptions options) : base(options.LineBreak, options) { }
    public FormattedReturnSpan(string text, IDocumentOptions options) : base(text, options) {}

    public override bool IsSolid {
      get {
        return true;
      }
    }
  }
}
