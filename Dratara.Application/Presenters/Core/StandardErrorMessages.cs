/*
 * Gives the presenters their error texts from the resource set named after this class's full name,
 * in this class's assembly. Each property looks its text up again on every read, so a change of
 * Culture shows on the next read. Culture here is separate from the one in the other message
 * classes.
 */
using System.Globalization;
using System.Resources;

namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Texts of the errors the presenters show.
    /// </summary>
    public static class StandardErrorMessages
    {
        /// <summary>
        /// Created on the first read of ResourceManager and then reused for every text.
        /// </summary>
        private static ResourceManager _resourceManager;

        public static ResourceManager ResourceManager
        {
            get { return _resourceManager ?? (_resourceManager = new ResourceManager("Dratara.Application.Presenters.Core.StandardErrorMessages", typeof(StandardErrorMessages).Assembly)); }
        }

        /// <summary>
        /// When null, ResourceManager.GetString uses the thread's current UI culture; a name
        /// missing from the resources gives null.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        public static string AssigningErrorText => ResourceManager.GetString("AssigningErrorText", Culture);

        public static string AddingErrorText => ResourceManager.GetString("AddingErrorText", Culture);

        public static string ValidationError => ResourceManager.GetString("ValidationError", Culture);

        public static string UpdatingRowErrorText => ResourceManager.GetString("UpdatingRowErrorText", Culture);

        public static string EditingErrorText => ResourceManager.GetString("EditingErrorText", Culture);

        public static string ChangingPasswordErrorText => ResourceManager.GetString("ChangingPasswordErrorText", Culture);

        public static string GettingDataErrorText => ResourceManager.GetString("GettingDataErrorText", Culture);

        public static string DeletingErrorText => ResourceManager.GetString("DeletingErrorText", Culture);

        public static string RemovingAssignErrorText => ResourceManager.GetString("RemovingAssignErrorText", Culture);

        public static string OperationTimeoutErrorText => ResourceManager.GetString("OperationTimeoutErrorText", Culture);
    }
}
