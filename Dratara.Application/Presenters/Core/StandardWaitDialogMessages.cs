/*
 * Gives the wait dialogs their title and texts from the resource set named after this class's full
 * name, with the ResourceManager made on first use and every text looked up anew at each read.
 */
using System.Globalization;
using System.Resources;

namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Texts of the wait dialogs the presenters show.
    /// </summary>
    public static class StandardWaitDialogMessages
    {
        private static ResourceManager _resourceManager;

        public static ResourceManager ResourceManager
        {
            get { return _resourceManager ?? (_resourceManager = new ResourceManager("Dratara.Application.Presenters.Core.StandardWaitDialogMessages", typeof(StandardWaitDialogMessages).Assembly)); }
        }

        /// <summary>
        /// Its own setting, apart from the other message classes' Culture; a null value falls back
        /// to the current UI culture.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        public static string PleaseWaitTitle => ResourceManager.GetString("PleaseWaitTitle", Culture);

        public static string DeletingObjectText => ResourceManager.GetString("DeletingObjectText", Culture);

        public static string UpdatingViewText => ResourceManager.GetString("UpdatingViewText", Culture);

        public static string LoadingDataText => ResourceManager.GetString("LoadingDataText", Culture);
    }
}
