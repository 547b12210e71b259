// Stand-in for SkiaSharp.Views.Desktop.Extensions (SkiaSharp's desktop views library, 2.88): the conversions of
// SkiaSharp pictures to System.Drawing bitmaps, written from the map components' calls.
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace SkiaSharp.Views.Desktop
{
    public static class Extensions
    {
        /// <summary>A 32-bit ARGB bitmap of the same size and pixels.</summary>
        public static Bitmap ToBitmap(this SKBitmap skiaBitmap)
        {
            using (var image = SKImage.FromBitmap(skiaBitmap))
                return image.ToBitmap();
        }

        /// <summary>A 32-bit ARGB bitmap of the same size and pixels.</summary>
        public static Bitmap ToBitmap(this SKImage skiaImage)
        {
            var bitmap = new Bitmap(skiaImage.Width, skiaImage.Height, PixelFormat.Format32bppArgb);
            var data = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.WriteOnly, bitmap.PixelFormat);
            try
            {
                // GDI+'s 32bppArgb is BGRA in memory, unpremultiplied.
                var info = new SKImageInfo(bitmap.Width, bitmap.Height, SKColorType.Bgra8888, SKAlphaType.Unpremul);
                skiaImage.ReadPixels(info, data.Scan0, data.Stride, 0, 0);
            }
            finally
            {
                bitmap.UnlockBits(data);
            }
            return bitmap;
        }
    }
}
