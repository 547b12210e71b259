/*
 * Reads images embedded in this assembly, creating one ResourceManager on first use and returning
 * the no_video bitmap through it.
 */
using System.Drawing;

namespace Dratara.Infrastructure.Cctv.Milestone
{
    /// <summary>
    /// The images of Resources.resx, looked up by name.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The base name must match the embedded resource's full name, or every lookup
                // through this manager fails.
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Infrastructure.Cctv.Milestone.Resources", typeof(Resources).Assembly));
            }
        }

        /// <summary>
        /// Each read calls GetObject again; a missing entry gives null, which the cast passes on as
        /// a null Bitmap.
        /// </summary>
        internal static Bitmap no_video => (Bitmap)ResourceManager.GetObject("no_video");
    }
}
