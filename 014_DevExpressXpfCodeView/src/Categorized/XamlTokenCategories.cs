/*
 * String keys for XAML token categories. The prefix keeps them distinct from the general
 * classification names, so both sets fit in one color map.
 */
namespace DevExpress.Xpf.CodeView.Categorized {
	public static class XamlTokenCategories {
		public static readonly string Delimiter = "XAML Delimiter";
		public static readonly string Comment = "XAML Comment";
		public static readonly string Attribute = "XAML Attribute";
		public static readonly string Name = "XAML Name";
		public static readonly string Text = "XAML Text";
		public static readonly string AttributeValue = "XAML Attribute Value";
		public static readonly string ProcessingInstruction = "XAML Processing Instruction";
	}
}
