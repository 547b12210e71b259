/*
 * Serves the error dialogs' captions and texts by key from the assembly's ErrorDialogMessages
 * resources, in Culture or, while Culture is null, the current UI culture.
 */
using System.Globalization;
using System.Resources;

namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Texts of the error dialogs the views show.
    /// </summary>
    public static class ErrorDialogMessages
    {
        private static ResourceManager _resourceManager;

        public static ResourceManager ResourceManager
        {
            // The manager is created on the first read and reused after that.
            get { return _resourceManager ?? (_resourceManager = new ResourceManager("Dratara.Application.Presenters.Core.ErrorDialogMessages", typeof(ErrorDialogMessages).Assembly)); }
        }

        /// <summary>
        /// Culture is static, so setting it changes every later text for all callers.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Each property reads its resource again on every call, so a changed Culture shows on the
        /// next read, and a missing key gives null.
        /// </summary>
        public static string ImageLoadProblemErrorCaption => ResourceManager.GetString("ImageLoadProblemErrorCaption", Culture);

        public static string ImageMaxHeightExceededErrorCaption => ResourceManager.GetString("ImageMaxHeightExceededErrorCaption", Culture);

        public static string ImageMaxWidthExceededErrorCaption => ResourceManager.GetString("ImageMaxWidthExceededErrorCaption", Culture);

        public static string SvgImageNotSupported => ResourceManager.GetString("SvgImageNotSupported", Culture);
    }
}
