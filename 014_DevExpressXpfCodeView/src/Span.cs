/*
 * Defines immutable value types for a range of character positions. Span holds a start offset and
 * a length, with equality and ordering. SpanWithTab pairs a Span with a flag that records whether
 * tabs occur in it.
 */
using System;

namespace DevExpress.Xpf.CodeView {
    public struct SpanWithTab {
        public readonly Span Span;
        public readonly bool HasTabs;
        public SpanWithTab(int start, int length, bool hasTabs)
		{
            Span = new Span(start, length);
            HasTabs = hasTabs;
        }
        public static SpanWithTab Empty { get { return new SpanWithTab(0, 0, false); } }
    }

    public struct Span : IEquatable<Span>, IComparable<Span> {
        public readonly int Start;
		public readonly int Length;
		public int End { get { return Start + Length; } }

		public Span(int start, int length) {
			Start = start; Length = length;
		}
		public bool IsEmpty { get { return Length == 0; } }
		public static Span Empty { get { return new Span(0, 0); } }
		/// <summary>
		/// Accepts the bounds in either order: FromBounds(7, 3) and FromBounds(3, 7) both give
		/// Start 3, Length 4.
		/// </summary>
		public static Span FromBounds(int start, int end) {
			int s = Math.Min(start, end);
			int e = Math.Max(start, end);
			return new Span(s, e - s);
		}
		public bool Equals(Span other) { return this.Start == other.Start && this.Length == other.Length; }
		public override bool Equals(object obj) { return this.Equals((Span)obj); }
		public override int GetHashCode() { return this.Start << 16 & this.Length; }
		public override string ToString() { return string.Format("[{0},{1})", this.Start, this.Length); }
		public static bool operator ==(Span x, Span y) { return x.Equals(y); }
		public static bool operator !=(Span x, Span y) { return !x.Equals(y); }
        /// <summary>
        /// Orders by Start, then by Length. Start 2 Length 3 sorts before Start 2 Length 6, which
        /// sorts before Start 4 Length 1.
        /// </summary>
        public int CompareTo(Span other) {
            int delta = this.Start - other.Start;
            if (delta != 0) {
                return delta;
            }
            return this.Length - other.Length;
        }
    }
}
