/*
 * Supplies the administration tree's node images from embedded resources, through a
 * ResourceManager that is built on first access and then reused.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Dratara.Application.Presenters.TreeView.Common.Properties
{
    /// <summary>
    /// The images of the administration tree's nodes.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Dratara.Application.Presenters.TreeView.Common.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap operator_16x16
        {
            // GetObject returns the stored object, and the cast requires it to be a Bitmap; a
            // missing key yields null, and an object of another type throws InvalidCastException.
            get { return (Bitmap)ResourceManager.GetObject("operator_16x16", Culture); }
        }

        internal static Bitmap role_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("role_16x16", Culture); }
        }
    }
}
