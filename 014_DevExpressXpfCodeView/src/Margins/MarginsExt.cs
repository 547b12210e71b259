/*
 * Sums the sizes of visible margins with the given alignment, counting only those listed before
 * `beforeMargin`, or all margins when it is null.
 */
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Xpf.CodeView.Margins {
    public static class MarginsExt {
        public static double GetMargin(this IEnumerable<IMargin> margins, MarginAlignment alignment, IMargin beforeMargin = null) {
            return margins.TakeWhile(m => beforeMargin == null || m != beforeMargin).Where(m => m.Visible && m.Alignment == alignment).Sum(m => m.Size);
        }
    }
}
