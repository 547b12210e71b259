/*
 * Turns any document content into formatted lines by splitting its text, which is either a string
 * or the result of ToString, into line spans. A trailing empty line is added when the text ends
 * with a line break, and null content gives a single empty line. GetSpans then breaks a line's
 * text into tokens and wraps each one as a tab, return or plain text span.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Windows;

namespace DevExpress.Xpf.CodeView.Formatters {
  using DevExpress.Xpf.CodeView.Documents;

  public sealed class DefaultFormatter : IDocumentFormatter {
    #region IDocumentFormatter Members

    public IDocument GetDocument(object content, IDocumentOptions options) {
      return new Document(content, options, this);
    }

    public IDocument GetDocument(IDocument document) {
      return document;
    }

    public IEnumerable<IFormattedLine> GetLines(IDocument document) {
      if(document.Content == null)
        yield return new FormattedTextLine(document);
      else {
        string text = document.Content as string;
        if(text == null)
          text = document.Content.ToString();
        var spans = text.SplitLines();
        // This starts true, so text that splits into no spans still yields one empty line.
        bool endsWithEOL = true;
        using(var spanEnumerator = spans.GetEnumerator()) {
          while(spanEnumerator.MoveNext()) {
            var span = spanEnumerator.Current;
            yield return new FormattedTextLine(span.Span, text, span.HasTabs, document);
            // Only the last span's answer matters, because it decides whether an empty line
            // follows.
            endsWithEOL = text.EndsWithEOL(span.Span);
          }
        }
        if(endsWithEOL)
          yield return new FormattedTextLine(document);
      }
    }


    public IEnumerable<IFormattedSpan> GetSpans(IFormattedLine line) {
      FormattedTextLine textLine = (FormattedTextLine)line;
      // Tracks the column reached so far on the line. Each tab span receives it, and a tab
      // advances it by its untabified text length rather than its raw length.
      var tabOffset = 0;
      foreach(var text in textLine.Text.GetTokens()) {
        if(text.IsTab()) {
          var tabSpan = new FormattedTabSpan(text, tabOffset, textLine.Options);
          tabOffset += tabSpan.UntabifiedText.Length;
          yield return tabSpan;
        } else
          if(text.IsReturn()) {
            tabOffset += text.Length;
            yield return new FormattedReturnSpan(text, textLine.Options);
          } else {
            tabOffset += text.Length;
            yield return new FormattedTextSpan(text, textLine.Options);
          }
      }

    }

    public bool Supports(object content) {
      // Accepts every kind of content, since non-string content is rendered through ToString.
      return true;
    }

    #endregion
  }


}
