/*
 * Answers the skin questions by searching the name of the default look and feel's active skin for
 * a word, ignoring case.
 */
using System.Globalization;
using DevExpress.LookAndFeel;

namespace Dratara.Application.Services.LookAndFeel
{
    /// <summary>
    /// Reads the kind of skin from the name of the program's active skin.
    /// </summary>
    public class LookAndFeelService : ILookAndFeelService
    {
        private static bool ActiveSkinNameContains(string word)
        {
            // A missing active skin name is treated as empty, so both answers are false.
            var skinName = UserLookAndFeel.Default.ActiveSkinName ?? string.Empty;
            return CultureInfo.InvariantCulture.CompareInfo.IndexOf(skinName, word, CompareOptions.IgnoreCase) >= 0;
        }

        public bool IsCurrentBlackSkin
        {
            get { return ActiveSkinNameContains("Black"); }
        }

        public bool IsCurrentDarkSkin
        {
            // A black skin also counts as dark, so a name that contains only "black" makes both
            // answers true.
            get { return IsCurrentBlackSkin || ActiveSkinNameContains("Dark"); }
        }
    }
}
