/*
 * Pairs the shared token-categorizing document with a JavaScript parser; the base constructor
 * obtains it through CreateParser and parses the content immediately.
 */
using DevExpress.CodeParser;
using DevExpress.CodeParser.JavaScript;
using DevExpress.Xpf.CodeView.Documents;

namespace DevExpress.Xpf.CodeView.CodeParser {
    class JavaScriptDocument : CodeDocument {
        public JavaScriptDocument(IDocument document, IDocumentFormatter formatter)
            : base(document, formatter) {
        }
        protected internal override TokenCategorizedParserBase CreateParser() {
            return new JavaScriptParser();
        }
    }
}
