/*
 * Reads the common SVG pictures from the assembly's embedded resources through a single
 * ResourceManager created on first use. Each property fetches the resource of its own name as a
 * byte array, and the implicit conversion of SvgImage turns the bytes into a picture.
 * BuildSvgImageCollection of the image service adds these pictures under the same names.
 */
using System.Globalization;
using System.Resources;
using DevExpress.Utils.Svg;

namespace Dratara.Application.Services.Images.Properties
{
    /// <summary>
    /// The common SVG pictures of the image service.
    /// </summary>
    public class CommonSvgImages
    {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager
        {
            get
            {
                // Created on first read, for the resource set named after this class in this
                // class's own assembly.
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Dratara.Application.Services.Images.Properties.CommonSvgImages", typeof(CommonSvgImages).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// While this is null, the ResourceManager uses the current UI culture.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        public static SvgImage check_on
        {
            // The cast throws InvalidCastException if the resource is not stored as a byte array.
            get { return (byte[])ResourceManager.GetObject("check_on", Culture); }
        }

        public static SvgImage date_and_time
        {
            get { return (byte[])ResourceManager.GetObject("date_and_time", Culture); }
        }

        public static SvgImage default_values
        {
            get { return (byte[])ResourceManager.GetObject("default_values", Culture); }
        }

        public static SvgImage execute
        {
            get { return (byte[])ResourceManager.GetObject("execute", Culture); }
        }

        public static SvgImage eye
        {
            get { return (byte[])ResourceManager.GetObject("eye", Culture); }
        }

        public static SvgImage find
        {
            get { return (byte[])ResourceManager.GetObject("find", Culture); }
        }

        public static SvgImage locate
        {
            get { return (byte[])ResourceManager.GetObject("locate", Culture); }
        }

        public static SvgImage synchronize
        {
            get { return (byte[])ResourceManager.GetObject("synchronize", Culture); }
        }

        public static SvgImage unknown
        {
            get { return (byte[])ResourceManager.GetObject("unknown", Culture); }
        }
    }
}
