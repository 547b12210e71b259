/*
 * Turns a parser's position-ordered token collection into categorized spans. A binary search finds
 * the token under a text offset, an inclusive index range is enumerated lazily, and each token's
 * category becomes a classification name. CodeDocument chains GetIndexAt, Enumerate and
 * ToCategorizedSpans in that order.
 */
using System;
using DevExpress.CodeParser;
using System.Linq;
using DevExpress.Xpf.CodeView.Highlighting;
using System.Collections.Generic;
using DevExpress.Xpf.CodeView.Categorized;
using DevExpress.Xpf.CodeView.Documents;
using DevExpress.Xpf.CodeView.Editing;
using System.ComponentModel;

namespace DevExpress.Xpf.CodeView.CodeParser {
    static class CodeExt {
        /// <summary>
        /// Yields indices start through end inclusive, lazily, and casts each token to
        /// CategorizedToken.
        /// </summary>
        public static IEnumerable<CategorizedToken> Enumerate(this TokenCollection tokens, int start, int end) {
            for(var i = start; i <= end; i++) {
                yield return (CategorizedToken)tokens[i];
            }
        }
        /// <summary>
        /// Binary search over [start, end] inclusive: a negative comparer result moves left, a
        /// positive one moves right, and zero is a hit. Once the range narrows to start &gt;= end
        /// it returns start without testing that token, so the result can be a neighbour. -1 comes
        /// only from bad bounds, such as an empty collection with end -1, or from a midpoint past
        /// Count.
        /// </summary>
        public static int GetIndexFast(this TokenCollection tokens, Func<Token, int> comparer, int start, int end) {
            if(start < 0 || end < 0 || start > end)
                return -1;
            while(true) {
                if(end < 0 || start >= end)
                    return start;
                if(start >= tokens.Count)
                    return end;
                var index = start + (end - start) / 2;
                if(index >= tokens.Count)
                    return -1;
                var compare = comparer(tokens[index]);
                if(compare == 0)
                    return index;
                //search left
                if(compare < 0)
                    end = index - 1;
                //search right
                else start = index + 1;
            }
        }

        public static int GetIndexFast(this TokenCollection tokens, Func<Token, int> comparer) {
            return tokens.GetIndexFast(comparer, 0, tokens.Count - 1);
        }

        public static int GetIndexAt(this TokenCollection tokens, int position) {
            return tokens.GetIndexAt(position, 0, tokens.Count - 1);
        }
        public static int GetIndexAt(this TokenCollection tokens, int position, int start) {
            return tokens.GetIndexAt(position, start, tokens.Count - 1);
        }
        public static int GetIndexAt(this TokenCollection tokens, int position, int start, int end) {
            // Both token ends are inclusive. With tokens [0,3], [4,6] and [7,9], position 5 hits
            // index 1 at once. Position 8 gives 1 at index 1, so start becomes 2, and 2 is
            // returned.
            return tokens.GetIndexFast((Token t) => {
                if(t.StartPosition > position)
                    return -1;
                return t.EndPosition >= position ? 0 : 1;
            }, start, end);
        }
        public static Span GetSpan(this Token token) {
            return Span.FromBounds(token.StartPosition, token.EndPosition);
        }
        /// <summary>
        /// Returns the first token in enumeration order that overlaps span, or null.
        /// </summary>
        public static CategorizedToken GetIntersectedToken(this IEnumerable<CategorizedToken> tokens,  Span span) {
            foreach(var token in tokens) {
                if(token.GetSpan().Intersection(span).IsEmpty)
                    continue;
                return token;
            }
            return null;
        }
        public static CategorizedSpan ToCategorizedSpan(this CategorizedToken token) {
            return new CategorizedSpan(token.GetSpan(), token.Category.ClassifiedName());
        }
        public static IEnumerable<CategorizedSpan> ToCategorizedSpans(this IEnumerable<CategorizedToken> tokens) {
            foreach(var token in tokens) {
                yield return token.ToCategorizedSpan();
            }
        }

        /// <summary>
        /// Only these four categories get a name; every other category maps to an empty string.
        /// </summary>
        public static string ClassifiedName(this TokenCategory category) {
            switch(category) {
                case TokenCategory.Keyword :
                    return ClassificationTypeNames.Keyword;
                case TokenCategory.String :
                    return ClassificationTypeNames.StringLiteral;
                case TokenCategory.Comment :
                    return ClassificationTypeNames.Comment;
                case TokenCategory.PreprocessorKeyword :
                    return ClassificationTypeNames.PreprocessorKeyword;
                default :
                    return string.Empty;
            }
        }
    }
}
