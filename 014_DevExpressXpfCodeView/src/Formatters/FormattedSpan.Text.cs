/*
 * Text span drawn with WPF FormattedText. The text run is built lazily from the span's text, the
 * options' typeface, size and formatting mode, and the foreground brush of its run properties,
 * then cached until those properties change. Width comes from the character count for monospaced
 * fonts and is measured otherwise.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Media;

namespace DevExpress.Xpf.CodeView.Formatters {
    public class FormattedTextSpan : FormattedSpan<FormattedText> {
        public FormattedTextSpan(IDocumentOptions options)
            : this(string.Empty, options) {
        }
        public FormattedTextSpan(string text, IDocumentOptions options)
            : base(text, options) {
        }

        FormattedText formattedText;

        protected override void ResetTextRun() {
            formattedText = null;
        }

        /// <summary>
        /// Culture is invariant and flow is left-to-right whatever the UI settings are. Only the
        /// foreground brush comes from the run properties.
        /// </summary>
        protected virtual FormattedText CreateTextRun() {
            var opt = Options;
            return new FormattedText(
                Text,
                CultureInfo.InvariantCulture,
                FlowDirection.LeftToRight,
                opt.TypeFace,
                opt.FontSize,
                TextRunProperties.ForegroundBrush,
                null,
                opt.TextFormattingMode);
        }

        public override double Height {
            get { return Options.LineHeight; }
        }
        public override double Width {
            get {
                // Example: monospaced, char width 7, ten characters gives 70, without building the
                // text run.
                return Options.IsMonoTypeFont
                    ? Options.CharWidth * Length
                    : TextRun.WidthIncludingTrailingWhitespace;
            }
        }
        public override FormattedText TextRun {
            get { return formattedText ?? (formattedText = CreateTextRun()); }
        }

        public override IFormattedSpan GetLeftPart(int offset) {
            // For "abcd", offset 2 gives "ab" and offset 0 gives null. Split pieces are plain
            // FormattedTextSpans, so no category or assigned properties carry over.
            if (offset > 0)
                return new FormattedTextSpan(Text.Substring(0, offset), Options);
            return null;
        }

        public override IFormattedSpan GetRightPart(int offset) {
            // Offset 4 or more on "abcd" gives null, since nothing lies to the right.
            if (offset < Length)
                return new FormattedTextSpan(Text.Substring(offset), Options);
            return null;
        }

        public override IFormattedSpan Clone(string text) {
            // Like the split parts, the clone takes only the options and the text.
            return new FormattedTextSpan(text, Options);
        }
    }
}
