/*
 * Base for painter decorators. It forwards each render step and the shared state to the wrapped
 * painter, and routes Decorator to the innermost painter so the inner loops call back into the
 * outermost layer. A subclass overrides one step and calls base to continue down the chain.
 */
using System.Windows.Media;

namespace DevExpress.Xpf.CodeView.View {
    public abstract class DocumentPainterDecorator : DocumentPainter, IDocumentPainterDecorator {

        public IDocumentPainter DecoratedPainter { get; private set; }

        public DocumentPainterDecorator(IDocumentPainter painterForDecorate)
            : base(painterForDecorate.View){
            DecoratedPainter = painterForDecorate;
            // Points the innermost painter at this layer, so with stacked decorators the last one
            // constructed receives the callbacks.
            Decorator = this;
        }
        public override IDocumentPainter Decorator {
            // Reads through every layer to the innermost painter's value, so all layers report the
            // same target.
            get { return DecoratedPainter == null ? null : DecoratedPainter.Decorator; }
            set {
                if (DecoratedPainter != null)
                    DecoratedPainter.Decorator = value;
            }
        }
        public override DrawingContext Context {
            get { return DecoratedPainter.Context; }
        }
        public override IDocument Document {
            get { return DecoratedPainter.Document; }
        }
        public override TransformGroup Transform {
            get { return DecoratedPainter.Transform; }
            set { DecoratedPainter.Transform = value; }
        }

        public override void AfterRender() {
            DecoratedPainter.AfterRender();
        }
        public override void BeforeRender(DrawingContext context, IDocument document) {
            DecoratedPainter.BeforeRender(context, document);
        }
        public override void RenderDocument(IDocument document) {
            DecoratedPainter.RenderDocument(document);
        }
        public override void RenderLine(ILineDescriptor line, ref double y) {
            DecoratedPainter.RenderLine(line, ref y);
        }
        public override void RenderFormattedSpan(ISpanDescriptor span, ILineDescriptor line, ref double x, double y) {
            DecoratedPainter.RenderFormattedSpan(span, line, ref x, y);
        }
    }
}
