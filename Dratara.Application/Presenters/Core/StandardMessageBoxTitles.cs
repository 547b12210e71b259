/*
 * Gives the presenters their message box titles from the resource set named after this class's
 * full name, looking each one up again at every read.
 */
using System.Globalization;
using System.Resources;

namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Titles of the message boxes the presenters show.
    /// </summary>
    public static class StandardMessageBoxTitles
    {
        private static ResourceManager _resourceManager;

        public static ResourceManager ResourceManager
        {
            get { return _resourceManager ?? (_resourceManager = new ResourceManager("Dratara.Application.Presenters.Core.StandardMessageBoxTitles", typeof(StandardMessageBoxTitles).Assembly)); }
        }

        /// <summary>
        /// Set apart from the other message classes' Culture; null uses the current UI culture.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        public static string Confirmation => ResourceManager.GetString("Confirmation", Culture);

        public static string Error => ResourceManager.GetString("Error", Culture);

        public static string Information => ResourceManager.GetString("Information", Culture);

        public static string Warning => ResourceManager.GetString("Warning", Culture);
    }
}
