/*
 * Parses the wrapped document's content once, in the constructor, and answers span requests with
 * categorized spans built from the parser's saved tokens. Content is cast with "as string", so
 * content that is not a string reaches ParseString as null. After InvalidateSpans, Tokens yields
 * null and GetCategorizedSpans returns null for every span, and nothing here sets the flag back.
 */
using DevExpress.CodeParser;
using DevExpress.Xpf.CodeView.Categorized;
using DevExpress.Xpf.CodeView.Documents;
using DevExpress.Xpf.CodeView.Highlighting;
using System.Collections.Generic;

namespace DevExpress.Xpf.CodeView.CodeParser {
    abstract class CodeDocument : DocumentDecorator, IHasCategorizedSpans, IHasSpansForHighlight {
        protected internal abstract TokenCategorizedParserBase CreateParser();

        public CodeDocument(IDocument document, IDocumentFormatter formatter)
            : base(document, formatter) {
            Parser.SetTokensCategory = true;
            Element = Parser.ParseString(Content as string);

            spansIsValid = true;
        }

        TokenCategorizedParserBase parser;

        TokenCategorizedParserBase Parser {
            get {
                return parser ?? (parser = CreateParser());
            }
        }

        LanguageElement Element { get; set; }

        TokenCollection Tokens {
            get {
                return spansIsValid ? Parser.SavedTokens : null;
            }
        }

        public IEnumerable<SpanGroup> SpanGroups { get; set; }

        bool spansIsValid;

        public IEnumerable<CategorizedSpan> GetCategorizedSpans(Span span) {
            if((object)Tokens == null) {
                return null;
            }
            // The end search begins at the start index, so a found end is never before start; a -1
            // from either search gives null.
            var start = Tokens.GetIndexAt(span.Start);
            var end = Tokens.GetIndexAt(span.End, start);
            if(start < 0 || end < 0) {
                return null;
            }
            return Tokens.Enumerate(start, end).ToCategorizedSpans();
        }

        public void InvalidateSpans() {
            spansIsValid = false;
        }
    }
}
