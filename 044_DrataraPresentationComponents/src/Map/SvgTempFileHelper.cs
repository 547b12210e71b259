using DevExpress.Utils.Svg;
using System.IO;

namespace Dratara.Presentation.Components.Map
{
    /// <summary>
    /// Static helper class for creating, deleting the temporary svg files used by the map.
    /// </summary>
    public static class SvgTempFileHelper
    {
        /// <summary>
        /// A single temp path for the process, so each new map file takes the place of the previous
        /// one.
        /// </summary>
        private static string _svgTempFileName = Path.GetTempFileName();

        /// <summary>
        /// Try to creates a new temporary file from the svg binary array and return the newly created temp file path.
        /// </summary>
        public static string CreateTemporaryMapFile(byte[] svgFileData)
        {
            //delete previous temporary file
            DeleteTemporaryMapFile();

            //create svg image object from binary array
            using (MemoryStream stream = new MemoryStream(svgFileData))
            {
                // The bytes must deserialize to an SvgImage, or the cast throws
                // InvalidCastException.
                SvgImage svg = (SvgImage) Infrastructure.IO.IOHelper.DeserializeFromStream(stream);
                //save it to the temporary file
                svg.Save(_svgTempFileName);
                //return the temp file path so that this file path is used in the map.
                return _svgTempFileName ?? "";
            }
        }

        /// <summary>
        /// Try to delete the temporary svg file (if present) after the file has been used. This is used so that not to clutter the user PC with temporary 
        /// svg files pointing to the same image.
        /// </summary>
        public static void DeleteTemporaryMapFile()
        {
            // Failures such as a locked file are swallowed so that cleanup never interrupts the
            // map.
            try
            {
                //delete the temporary file if present
                if(File.Exists(_svgTempFileName ?? ""))
                {
                    File.Delete(_svgTempFileName ?? "");
                }
            }
            catch
            {
                //don't break on this
            }
        }
    }
}
