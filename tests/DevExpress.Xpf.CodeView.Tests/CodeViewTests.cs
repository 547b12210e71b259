/*
 * Tests the code view's text pipeline. CodeFormatter turns a Document into one whose spans carry
 * classification categories for C# and VB. String extensions split text into lines and tokens, and
 * UndoManager merges adjacent inserts into one undo step.
 */
using System.Linq;
using DevExpress.CodeView;
using DevExpress.Xpf.CodeView;
using DevExpress.Xpf.CodeView.Categorized;
using DevExpress.Xpf.CodeView.CodeParser;
using DevExpress.Xpf.CodeView.Documents;
using DevExpress.Xpf.CodeView.Editing;
using DevExpress.Xpf.CodeView.Formatters;
using Xunit;

namespace DevExpress.Xpf.CodeView.Tests
{
    public class CodeViewTests
    {
        /// <summary>
        /// Asks for spans over the whole text and returns the category of the first span that
        /// starts at the word's first index; if none starts there, First throws and the test fails,
        /// so each probe word must first occur where it is meant to be checked.
        /// </summary>
        static string Category(IHasCategorizedSpans document, string text, string word)
        {
            int start = text.IndexOf(word);
            return (string)document.GetCategorizedSpans(new Span(0, text.Length)).First(s => s.Span.Start == start).Category;
        }

        [Fact]
        public void TheCodeFormatterCategorizesKeywordsStringsAndCommentsOfTheLanguage()
        {
            var csharp = "#region R\nint count = 1; // one\nstring s = \"if\";\n#endregion";
            var formatter = new CodeFormatter { Language = "C#" };
            var document = (IHasCategorizedSpans)formatter.GetDocument(new Document(csharp, null, new DefaultFormatter()));
            Assert.Equal(ClassificationTypeNames.PreprocessorKeyword, Category(document, csharp, "#region"));
            Assert.Equal(ClassificationTypeNames.Keyword, Category(document, csharp, "int"));
            // An identifier gets an empty-string category rather than a classification name.
            Assert.Equal(string.Empty, Category(document, csharp, "count"));
            Assert.Equal(ClassificationTypeNames.Comment, Category(document, csharp, "// one"));
            // if is a keyword but sits inside quotes here, so its span must be categorized as a
            // string literal.
            Assert.Equal(ClassificationTypeNames.StringLiteral, Category(document, csharp, "\"if\""));

            // Visual Basic: case-insensitive keywords, ' comments.
            var vb = "Dim x As Integer ' note";
            var vbDocument = (IHasCategorizedSpans)new CodeFormatter { Language = "VB" }.GetDocument(new Document(vb, null, new DefaultFormatter()));
            Assert.Equal(ClassificationTypeNames.Keyword, Category(vbDocument, vb, "Integer"));
            Assert.Equal(ClassificationTypeNames.Comment, Category(vbDocument, vb, "' note"));

            // An unknown language leaves the document as it is.
            var plain = new Document("text", null, new DefaultFormatter());
            // Assert.Same: an unsupported language returns the very same Document instance.
            Assert.Same(plain, new CodeFormatter { Language = "SQL" }.GetDocument(plain));
        }

        [Fact]
        public void TextSplitsIntoLinesThatKeepTheirBreaksAndIntoTokens()
        {
            // Breaks stay with their line: "ab\n" is (0,3), "cd\r\n" is (3,4) because \r\n counts
            // as one two-character break, and "e" is (7,1).
            Assert.Equal(new[] { new Span(0, 3), new Span(3, 4), new Span(7, 1) }, "ab\ncd\r\ne".SplitLines().Select(s => s.Span).ToArray());
            Assert.True("a\tb".SplitLines().Single().HasTabs);
            Assert.Equal(new[] { "a", "+", "bc", " ", "\r\n" }, "a+bc \r\n".GetTokens().ToArray());
        }

        [Fact]
        public void TypingMergesIntoOneUndoStepUntilAnUndoRuns()
        {
            var undo = new UndoManager();
            undo.Add(new UndoInsertBefore(null, 10, "a"));
            undo.Add(new UndoInsertBefore(null, 11, "b"));
            var merged = (IUndoEdit)undo.CurrentUndo;
            Assert.Equal("ab", merged.Text);
            // Inserts at 10 and then 11 are contiguous, so they merge into "ab"; the restored
            // position 12 is the end of the merged text, 10 + 2.
            Assert.Equal(12, undo.RestoredPosition);

            // An insert elsewhere starts a new step, and clears what could be redone.
            undo.Add(new UndoInsertBefore(null, 20, "c"));
            // 20 is not the end of the merged step (12), so "c" starts a new step.
            Assert.Equal("c", ((IUndoEdit)undo.CurrentUndo).Text);
            Assert.False(undo.CanRedo);
        }
    }
}
