/*
 * Text span whose colors come from the format map entry for its category unless properties are
 * assigned directly; an assignment also drops the cached text run so it is rebuilt with the new
 * properties.
 */
using DevExpress.Xpf.CodeView.Formatters;

namespace DevExpress.Xpf.CodeView.Categorized
{
	public class CategorizedFormattedSpan : FormattedTextSpan
	{
		public object Category { get; private set; }
        private ITextRunProperties overridenProps;

		public CategorizedFormattedSpan(IDocumentOptions options) : base(options) {}
	
		public CategorizedFormattedSpan(object category, string text, IDocumentOptions options) : base(text, options)
		{
			Category = category;
		}
	
		public override ITextRunProperties TextRunProperties {
			get { return overridenProps ?? Options.FormatMap.GetTextRun(Category); }
			set {
				overridenProps = value;
				ResetTextRun();
			}
		}
	}	
}
