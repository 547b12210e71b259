/*
 * Generic base for a piece of line text that holds options and text-run properties; derived
 * classes supply the rendered object, its size and splitting. Assigning properties calls
 * ResetTextRun, so derived caches rebuild with the new colors.
 */
namespace DevExpress.Xpf.CodeView.Formatters {
    public abstract class FormattedSpan<T> : IFormattedSpan<T>, IFormattedSpan {
        public FormattedSpan(string text, IDocumentOptions options) {
            Text = text;
            Options = options;
        }

#region fields
        private ITextRunProperties textRunProps;
        #endregion

        #region IFormattedSpan Members
        public IDocumentOptions Options { get; private set; }
        public string Text { get; protected set; }
        public int Length { get { return Text.Length; } }
        public virtual ITextRunProperties TextRunProperties {
            // With nothing assigned, this reads the format map's default on each access, so
            // swapping the options' map takes effect.
            get { return textRunProps ?? Options.FormatMap.DefaultProps; }
            set {
                textRunProps = value;
                ResetTextRun();
            }
        }
        public virtual bool IsSolid { get { return false; } }
        #endregion

        public override string ToString() {
            return Text.SpecChars();
        }

        protected abstract void ResetTextRun();

        public abstract double Height { get; }
        public abstract double Width { get; }
        public abstract T TextRun { get; }

        public abstract IFormattedSpan GetLeftPart(int offset);
        public abstract IFormattedSpan GetRightPart(int offset);

        public abstract IFormattedSpan Clone(string text);
    }
}
