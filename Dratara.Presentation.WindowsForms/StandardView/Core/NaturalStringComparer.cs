/*
 * Compares two texts chunk by chunk: each step cuts a run of digits or of non-digits from both at
 * the same position and compares the pair, returning at the first difference.
 */
using System;
using System.Collections.Generic;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// Orders texts as a reader does: runs of digits compare by their value ("Preset 2" before "Preset 10"), the rest
    /// compares by the current culture, ignoring case.
    /// </summary>
    public class NaturalStringComparer : IComparer<string>
    {
        public int Compare(string x, string y)
        {
            if (x == null || y == null)
            {
                // Null sorts before any text; two nulls are equal.
                return x == null ? (y == null ? 0 : -1) : 1;
            }
            int i = 0, j = 0;
            while (i < x.Length && j < y.Length)
            {
                int result;
                if (char.IsDigit(x[i]) && char.IsDigit(y[j]))
                {
                    var xDigits = Run(x, ref i, true).TrimStart('0');
                    var yDigits = Run(y, ref j, true).TrimStart('0');
                    // Digits are never parsed, so long runs cannot overflow: "10" versus "2" has
                    // lengths 2 and 1, so "Preset 10" sorts later; "007" trims to "7" and equals
                    // it.
                    result = xDigits.Length != yDigits.Length
                        ? xDigits.Length.CompareTo(yDigits.Length)
                        : string.CompareOrdinal(xDigits, yDigits);
                }
                else
                {
                    result = string.Compare(Run(x, ref i, false), Run(y, ref j, false), StringComparison.CurrentCultureIgnoreCase);
                }
                if (result != 0)
                {
                    return result;
                }
            }
            // Once one text runs out, the one with more left sorts later, so "Item" precedes "Item
            // 2".
            return (x.Length - i).CompareTo(y.Length - j);
        }

        private static string Run(string text, ref int index, bool digits)
        {
            int start = index;
            // Stops where digit-ness flips, leaving index past the run.
            while (index < text.Length && char.IsDigit(text[index]) == digits)
            {
                index++;
            }
            return text.Substring(start, index - start);
        }
    }
}
