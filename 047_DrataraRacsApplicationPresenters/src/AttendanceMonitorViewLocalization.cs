/*
 * Returns the attendance monitor's document tab text from an embedded resource set, through a
 * lazily created ResourceManager. If Culture is null, the thread's UI culture picks the language.
 */
using System.Globalization;
using System.Resources;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Texts of the attendance monitor opened from the tree.
    /// </summary>
    public class AttendanceMonitorViewLocalization
    {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Dratara.Racs.Application.Presenters.TreeView.AttendanceMonitorViewLocalization", typeof(AttendanceMonitorViewLocalization).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// A culture without this key falls back to its parent cultures and then to the neutral
        /// resources, for example fr-CA, then fr, then neutral.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        public static string DocumentTabText
        {
            get { return ResourceManager.GetString("DocumentTabText", Culture); }
        }
    }
}
