/*
 * Painter decorator that, before each line is drawn, replaces its plain text spans with
 * category-colored spans wherever a categorized span from the document overlaps them, then lets
 * the wrapped painter draw the line.
 */
using System.Linq;
using DevExpress.Xpf.CodeView.Formatters;
using DevExpress.Xpf.CodeView.View;
using DevExpress.Xpf.CodeView.ColorMaps;
using DevExpress.Xpf.CodeView.Highlighter;
using System.Windows.Documents;

namespace DevExpress.Xpf.CodeView.Categorized {
	public class CategorizedHighlightingPainter : DocumentPainterDecorator {
		public CategorizedHighlightingPainter (IDocumentPainter painterForDecorate) : base (painterForDecorate) {
        }
		public override void RenderLine (ILineDescriptor line, ref double y) {
            var categorizedSpans = Document.InnerCategorizedSpans(line.GetSpanWithoutEOL()).ToList();
            // A line with no categorized spans is drawn unchanged.
            if (categorizedSpans.Count == 0) {
                base.RenderLine(line, ref y);
                return;
            }
            for (var i = 0; i < line.Object.FormattedSpans.Count; i++) {
                var ds = line.Object.FormattedSpans.GetValidDescriptor(i);
                // Spans that are already categorized are skipped, so later renders of the same
                // line don't replace them again; line-break and tab spans are skipped as well.
                if (ds.Object is CategorizedFormattedSpan || ds.Object is FormattedReturnSpan || ds.Object is FormattedTabSpan)
					continue;
				var cs = categorizedSpans.GetIntersectedSpan(ds.Span);
				// The replacement is stored back into the line's span list, so it stays there
				// after this render.
				if (!cs.IsEmpty)
					line.Object.FormattedSpans[i] = new CategorizedFormattedSpan(cs.Category, ds.Text, line.Object.Options);
			}
            base.RenderLine(line, ref y);
		}
	}
}
