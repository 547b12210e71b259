/*
 * Painter decorator that draws the document inside the content viewport left over by margins, then
 * draws each margin in its own rectangle. `BeforeRender` shifts and clips the document content to
 * that viewport. `AfterRender` removes the clip and paints the margins in list order. The two
 * methods must run as a pair, because the clip pushed in one is popped in the other.
 */
using System.Windows;
using System.Windows.Media;
using DevExpress.CodeParser;
using DevExpress.Xpf.CodeView.View;

namespace DevExpress.Xpf.CodeView.Margins {
    public class MarginPainter : DocumentPainterDecorator {
        public MarginPainter(IDocumentPainter painterForDecorate) : base(painterForDecorate) { }
        IMarginViewModel MarginModel { get { return View.Model.GetDecorated<IMarginViewModel>(); } }
        public override void BeforeRender(DrawingContext dc, IDocument document) {
            base.BeforeRender(dc, document);
            var marginModel = MarginModel;
            var contentViewPort = marginModel.ContentViewPort;
            // Adds to the shared transform so that the document content starts at the viewport's
            // origin instead of at (0,0).
            Transform.Children.Add(new TranslateTransform(contentViewPort.X, contentViewPort.Y));
            dc.PushClip(new RectangleGeometry(contentViewPort));
        }
        public override void AfterRender() {
            var dc = Context;
            // Pops the content clip pushed in `BeforeRender` before margins draw outside it.
            dc.Pop();
            var marginModel = MarginModel;
            foreach(var item in marginModel.Margins) {
                var marginRect = marginModel.GetMarginRect(item);
                // Each margin draws in local coordinates from (0,0), clipped to its rectangle. An
                // exception from one margin is swallowed so that the others still render. The two
                // pops undo the clip and the translate.
                try {
                    dc.PushClip(new RectangleGeometry(marginRect));
                    dc.PushTransform(new TranslateTransform(marginRect.X, marginRect.Y));
                    item.Render(dc, marginRect.Size);
                } catch { }
                finally {
                    dc.Pop();
                    dc.Pop();
                }
            }
            base.AfterRender();
        }
    }
}
