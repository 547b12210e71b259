/*
 * Supplies the caption, button and label texts for a dialog from embedded resources through one
 * lazily built ResourceManager, with each property looking up its key on every read in the shared
 * Culture, or the thread's UI culture when that is null.
 */
using System.Globalization;
using System.Resources;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Texts of the dialog that sets a communication server's automatic synchronization schedule.
    /// </summary>
    public class SyncScheduleConfigView
    {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    // The base name must match the embedded resource name exactly, or the first
                    // lookup throws MissingManifestResourceException.
                    resourceMan = new ResourceManager("Dratara.Racs.Application.Presenters.StandardView.Common.SyncScheduleConfigView", typeof(SyncScheduleConfigView).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Shared by the four text properties, so setting it switches all of them at once.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        public static string FormCaption
        {
            get { return ResourceManager.GetString("FormCaption", Culture); }
        }

        public static string ButtonSaveText
        {
            get { return ResourceManager.GetString("ButtonSaveText", Culture); }
        }

        public static string ButtonCancelText
        {
            get { return ResourceManager.GetString("ButtonCancelText", Culture); }
        }

        public static string LabelAutomaticSyncSchedule
        {
            get { return ResourceManager.GetString("LabelAutomaticSyncSchedule", Culture); }
        }
    }
}
