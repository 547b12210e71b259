using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using SkiaSharp;

namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>
    /// Images of the views: stored images to and from bytes, resized, grey, square colour samples
    /// with borders.
    /// </summary>
    public static class ImageHelper
    {
        /// <summary>The image stored in the bytes, or null for none.</summary>
        public static Image FromByteArray(this byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0)
            {
                return null;
            }
            using (var stream = new MemoryStream(bytes))
            {
                return new Bitmap(Image.FromStream(stream));
            }
        }

        public static Image GetImageFromByteArray(byte[] bytes)
        {
            return FromByteArray(bytes);
        }

        /// <summary>The image stored as PNG bytes, or null for none.</summary>
        public static byte[] ToByteArray(this Image image)
        {
            if (image == null)
            {
                return null;
            }
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// The SkiaSharp bitmap drawn at the given size with the given filter quality (a new bitmap).
        /// </summary>
        public static SKBitmap ResizeWithSkiaSharpAsSKBitmap(SKBitmap source, int width, int height, SKFilterQuality quality)
        {
            return source.Resize(new SKImageInfo(width, height), quality);
        }

        /// <summary>
        /// The image drawn by SkiaSharp with its longer side at the given length, keeping its proportions (a new image).
        /// </summary>
        public static Image ResizeWithSkiaSharpWithKeepAspectRatio(this Image image, int maxSideLength)
        {
            var ratio = (double)maxSideLength / System.Math.Max(image.Width, image.Height);
            var width = System.Math.Max(1, (int)(image.Width * ratio));
            var height = System.Math.Max(1, (int)(image.Height * ratio));
            using (var source = SKBitmap.Decode(image.ToByteArray()))
            using (var resized = ResizeWithSkiaSharpAsSKBitmap(source, width, height, SKFilterQuality.High))
            using (var encoded = SKImage.FromBitmap(resized).Encode(SKEncodedImageFormat.Png, 100))
            {
                return encoded.ToArray().FromByteArray();
            }
        }

        /// <summary>The image scaled to fit the size, keeping its proportions.</summary>
        public static Image ResizeImage(this Image image, int maxWidth, int maxHeight)
        {
            var ratio = System.Math.Min((double)maxWidth / image.Width, (double)maxHeight / image.Height);
            var width = System.Math.Max(1, (int)(image.Width * ratio));
            var height = System.Math.Max(1, (int)(image.Height * ratio));
            var resized = new Bitmap(width, height);
            using (var graphics = Graphics.FromImage(resized))
            {
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.DrawImage(image, 0, 0, width, height);
            }
            return resized;
        }

        /// <summary>A copy of the image stretched to the size.</summary>
        public static Bitmap ResizeImage2(this Image image, int width, int height)
        {
            return new Bitmap(image, width, height);
        }

        public static Bitmap MakeGrayscale(Bitmap original)
        {
            var gray = new Bitmap(original.Width, original.Height);
            for (var x = 0; x < original.Width; x++)
            {
                for (var y = 0; y < original.Height; y++)
                {
                    var pixel = original.GetPixel(x, y);
                    var level = (int)(pixel.R * 0.3 + pixel.G * 0.59 + pixel.B * 0.11);
                    gray.SetPixel(x, y, Color.FromArgb(pixel.A, level, level, level));
                }
            }
            return gray;
        }

        public static Bitmap CreateBitmapFromColor(Color color, int width, int height)
        {
            var bitmap = new Bitmap(width, height);
            using (var graphics = Graphics.FromImage(bitmap))
            using (var brush = new SolidBrush(color))
            {
                graphics.FillRectangle(brush, 0, 0, width, height);
            }
            return bitmap;
        }

        /// <summary>The image with a border of that colour and width drawn inside its edge.</summary>
        public static Image AddBorder(Image image, Color borderColor, int borderWidth = 1)
        {
            var bordered = new Bitmap(image);
            using (var graphics = Graphics.FromImage(bordered))
            using (var pen = new Pen(borderColor, borderWidth) { Alignment = PenAlignment.Inset })
            {
                graphics.DrawRectangle(pen, 0, 0, bordered.Width - 1, bordered.Height - 1);
            }
            return bordered;
        }

        public static Image CreateColoredImage(int width, int height, Color color, int borderWidth, Color borderColor)
        {
            return AddBorder(CreateBitmapFromColor(color, width, height), borderColor, borderWidth);
        }
    }
}
