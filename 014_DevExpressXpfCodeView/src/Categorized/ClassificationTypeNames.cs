/*
 * String keys for code classification categories. The color maps register runs under these values,
 * and a categorized span whose Category equals one of them takes that run. The maps' dictionary
 * compares keys by string value, so matching is exact and case-sensitive.
 */
namespace DevExpress.Xpf.CodeView.Categorized {
	public static class ClassificationTypeNames {
		public static readonly string Text = "text";
		public static readonly string Punctuation = "punctuation";
		public static readonly string WhiteSpace = "whitespace";
		public static readonly string Identifier = "identifier";
		public static readonly string Operator = "operator";
		public static readonly string Comment = "comment";
		public static readonly string Keyword = "keyword";
		public static readonly string StringLiteral = "string";
		public static readonly string Number = "number";
		public static readonly string ClassName = "class name";
		public static readonly string StructName = "struct name";
		public static readonly string EnumName = "enum name";
		public static readonly string InterfaceName = "interface name";
		public static readonly string TypeParameterName = "type parameter name";
		public static readonly string PreprocessorKeyword = "preprocessor keyword";
	}
}
