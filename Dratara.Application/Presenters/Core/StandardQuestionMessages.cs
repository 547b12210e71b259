/*
 * Gives the presenters their confirmation questions from the resource set named after this class's
 * full name, read again on every access.
 */
using System.Globalization;
using System.Resources;

namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Questions the presenters ask before they change data.
    /// </summary>
    public static class StandardQuestionMessages
    {
        private static ResourceManager _resourceManager;

        public static ResourceManager ResourceManager
        {
            get { return _resourceManager ?? (_resourceManager = new ResourceManager("Dratara.Application.Presenters.Core.StandardQuestionMessages", typeof(StandardQuestionMessages).Assembly)); }
        }

        /// <summary>
        /// Null means the thread's current UI culture is used.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        public static string DeletingQuestionText => ResourceManager.GetString("DeletingQuestionText", Culture);
    }
}
