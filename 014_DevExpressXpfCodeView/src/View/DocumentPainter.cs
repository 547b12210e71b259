/*
 * Draws a document into a WPF drawing context line by line, span by span. A render pass is
 * BeforeRender, then RenderDocument, then AfterRender. BeforeRender stores the context and
 * document, resets the transform and fills the view with the background color; AfterRender clears
 * them, so span drawing works only between the two. Line and span calls go through Decorator, so
 * an outer decorator intercepts them while this class runs the loops.
 */
using System.Windows.Media;
namespace DevExpress.Xpf.CodeView.View {
    public class DocumentPainter : IDocumentPainter {
        IDocument document;
        DrawingContext context;
        IDocumentView view;

        public DocumentPainter(IDocumentView view) {
            this.view = view;
            // Starts as its own decorator; a wrapping decorator overwrites this.
            Decorator = this;
        }

        public IDocumentView View { get { return view; } }
        public virtual DrawingContext Context { get { return context; } }
        public virtual IDocument Document {
            // Outside a render pass, this falls back to the view model's document.
            get { return document ?? View.Model.Document; }
        }
        public virtual TransformGroup Transform { get; set; }
        public virtual IDocumentPainter Decorator { get; set; }

        #region IContentPainter Members

        public virtual void AfterRender() {
            document = null;
            context = null;
        }
        public virtual void BeforeRender(DrawingContext context, IDocument document) {
            this.context = context;
            this.document = document;
            Transform = new TransformGroup();
            // The transform starts with a shift by the view's left and top padding.
            Transform.Children.Add(new TranslateTransform(View.Padding.Left, View.Padding.Top));
            Context.DrawRectangle(View.Options.FormatMap.DefaultBackground.CreateFrozenBrush(), new Pen(), new System.Windows.Rect(((System.Windows.Controls.Control)View).RenderSize));
        }
        public virtual void RenderDocument(IDocument document) {
            var y = 0.0;
            foreach (var line in document.Lines.ValidDescriptors())
                Decorator.RenderLine(line, ref y);
        }
        public virtual void RenderFormattedSpan(ISpanDescriptor span, ILineDescriptor line, ref double x, double y) {
            var fs = span.Object as IFormattedSpan<FormattedText>;
            if (fs != null) {
                Context.DrawText(fs.TextRun, new System.Windows.Point(x, y));
            }
            // x advances even for spans that aren't FormattedText-based, so the spans after them
            // keep their positions.
            x += span.Width;
        }

        public virtual void RenderLine(ILineDescriptor line, ref double y) {
            var x = 0.0;
            foreach (var span in line.FormattedSpans.ValidDescriptors())
                Decorator.RenderFormattedSpan(span, line, ref x, y);
            // Example: three lines of height 16 leave y at 48.
            y += line.Height;
        }
        #endregion
    }
}
