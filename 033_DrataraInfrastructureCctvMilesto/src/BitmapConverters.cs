using System.Drawing;
using System.IO;

namespace Dratara.Infrastructure.Cctv.Milestone
{
    /// <summary>
    /// Turns the picture bytes a recording server sends into images.
    /// </summary>
    public static class BitmapConverters
    {
        /// <summary>
        /// The image keeps its stream open, as GDI+ needs it; disposing the image releases both.
        /// </summary>
        public static Image ToImage(byte[] data)
        {
            return Image.FromStream(new MemoryStream(data));
        }
    }
}
