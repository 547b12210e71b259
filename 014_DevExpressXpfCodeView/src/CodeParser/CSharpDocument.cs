/*
 * Pairs the shared token-categorizing document with a C# parser; the base constructor obtains it
 * through CreateParser and parses the content at once.
 */
using DevExpress.CodeParser;
using DevExpress.CodeParser.CSharp;
using DevExpress.Xpf.CodeView.Documents;

namespace DevExpress.Xpf.CodeView.CodeParser {
    class CSharpDocument : CodeDocument {
        public CSharpDocument(IDocument document, IDocumentFormatter formatter)
            : base(document, formatter) {
        }
        protected internal override TokenCategorizedParserBase CreateParser() {
            return new CSharp30Parser();
        }
    }
}
