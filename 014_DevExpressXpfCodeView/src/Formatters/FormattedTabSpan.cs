/*
 * Represents a tab as a span whose drawn text is the run of spaces the options give for the tab's
 * offset. For monospaced fonts its width is the character width times the space count; otherwise
 * the width is measured. The span splits only at its ends, never inside.
 */
using System.Windows;
using System.Windows.Media;

#pragma warning disable 1591 // Disabled warning "Missing XML comment for publicly visible type or member"

namespace DevExpress.Xpf.CodeView.Formatters {
    public sealed class FormattedTabSpan : FormattedTextSpan, IFormattedTabSpan {
        string untabifiedText;
        protected override FormattedText CreateTextRun() {
            var options = this.Options;
            return new FormattedText(UntabifiedText, System.Globalization.CultureInfo.InvariantCulture, FlowDirection.LeftToRight, options.TypeFace, options.FontSize, TextRunProperties.ForegroundBrush, null, options.TextFormattingMode);
        }

        public FormattedTabSpan(string text, int tabOffset, IDocumentOptions options)
            : base(text, options) {
            this.TabOffset = tabOffset;
        }

        public string UntabifiedText {
            // Computed once and cached, so a later change to the options does not change this
            // span's spaces.
            get { return untabifiedText ?? (untabifiedText = this.Options.GetSpacesForSingleTab(this.TabOffset)); }
        }

        public override double Width {
            get {
                if (!Options.IsMonoTypeFont) {
                    // FormattedText.Width leaves out trailing whitespace, which would make an
                    // all-space run zero wide.
                    return TextRun.WidthIncludingTrailingWhitespace;
                }
                // E.g. CharWidth 8 with four spaces gives a width of 32.
                return Options.CharWidth * UntabifiedText.Length;
            }
        }

        public int TabOffset { get; private set; }

        public override bool IsSolid {
            get {
                return !Options.Untabify;
            }
        }

        public override IFormattedSpan GetLeftPart(int offset) {
            // Only a split at the very end yields a part, which is a full copy; any inner offset
            // yields null.
            if (offset != this.Length) return null;
            return new FormattedTabSpan(this.Text, this.TabOffset, this.Options);
        }

        public override IFormattedSpan GetRightPart(int offset) {
            if (offset != 0) return null;
            return new FormattedTabSpan(this.Text, this.TabOffset, this.Options);
        }
    }
}
