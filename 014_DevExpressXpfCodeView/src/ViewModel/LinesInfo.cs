/*
 * Computes a document's overall size once, at construction: total height is the line height from
 * the document options times the line count, and width is the width of the longest line.
 */
namespace DevExpress.Xpf.CodeView.ViewModel {
    public class LinesInfo {
        public IDocument Document { get; private set; }
		private double height;
		private double width;
		private double avgLineHeight;
		private double avgCharWidth;
		public double Height { get { return height; } }
		public double Width { get { return width; } }
		public double AvgLineHeight { get { return avgLineHeight; } }
		public double AvgCharWidth { get { return avgCharWidth; } }
        private void MeasureLines() {
            // A missing document, a missing line list or zero lines sets every measurement to
            // zero.
            if (Document == null || Document.Lines == null || Document.Lines.Count == 0) {
                height = 0;
                avgLineHeight = 0;
                avgCharWidth = 0;
                width = 0;
                return;
            }
            var lines = Document.Lines;
            avgLineHeight = Document.Options.LineHeight;
            height = avgLineHeight * lines.Count;

            var longestLine = lines.MaxLenLine;
            width = longestLine.Width;
            // Average character width divides the longest line's width by its length, so 240 over
            // 30 characters gives 8; an empty longest line gives 0 instead of dividing by zero.
            avgCharWidth = longestLine.Length > 0 ? width/ longestLine.Length : 0;
        }
        public LinesInfo(IDocument document) {
            this.Document = document;
            MeasureLines();
        }
    }
}
