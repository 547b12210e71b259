/*
 * Pairs the shared token-categorizing document with a Visual Basic parser; the base constructor
 * obtains it through CreateParser and parses the content at once.
 */
using DevExpress.CodeParser;
using DevExpress.CodeParser.VB;
using DevExpress.Xpf.CodeView.Documents;

namespace DevExpress.Xpf.CodeView.CodeParser {
    class VisualBasicDocument : CodeDocument {
        public VisualBasicDocument(IDocument document, IDocumentFormatter formatter)
            : base(document, formatter) {
        }
        protected internal override TokenCategorizedParserBase CreateParser() {
            return new VB10Parser();
        }
    }
}
