/*
 * Holds the highlight, highlighted-text and disabled-text colours that the views share, each taken
 * from the matching Windows system colour.
 */
using System.Drawing;

namespace Dratara.Infrastructure.Utils.Helpers
{
    /// <summary>
    /// Colours shared by the views.
    /// </summary>
    public static class CommonViewColor
    {
        public static readonly Color HightlightColor = SystemColors.Highlight;

        public static readonly Color HightlightedTextColor = SystemColors.HighlightText;

        public static readonly Color TextForDisabledControl = SystemColors.GrayText;
    }
}
