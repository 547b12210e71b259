using Microsoft;
using Microsoft.Win32.SafeHandles;
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Microsoft.Interop.GdiPlus
{
	/// <summary>
	/// GDI+ flat API imports and conversion of unmanaged bitmaps.
	/// </summary>
	internal class API
	{
		#region Image attribute APIs

		/// <summary>
		/// Return the width of the image in pixels
		/// </summary>
		/// <param name="image">image to get width of</param>
		/// <param name="width">returns width of image in pixels</param>
		/// <returns></returns>
		[DllImport("gdiplus.dll")]
		internal static extern GpStatus GdipGetImageWidth(IntPtr image, ref Int32 width);

		/// <summary>
		/// Return the height of the image in pixels
		/// </summary>
		/// <param name="image">image to get width of</param>
		/// <param name="height">returns height of image in pixels</param>
		/// <returns></returns>
		[DllImport("gdiplus.dll")]
		internal static extern GpStatus GdipGetImageHeight(IntPtr image, ref Int32 height);

		/// <summary>
		/// Returns the pixel format for the pixels of this Image object
		/// </summary>
		/// <param name="format">Reference to a System.Drawing.Imaging.PixelFormat enumeration that receives the pixel format of this Image</param>
		/// <param name="image">Image handle</param>
		/// <returns></returns>
		[DllImport("gdiplus.dll")]
		internal static extern GpStatus GdipGetImagePixelFormat(IntPtr image, ref System.Drawing.Imaging.PixelFormat format);
		#endregion
  
		#region Bitmap attribute APIs
		/// <summary>
		/// Lock a rectangular portion of this bitmap and create a Bitmap.
		/// object for it
		/// </summary>
		/// <param name="bitmap">Bitmap handle</param>
		/// <param name="rect">Rectangle structure that specifies the portion of the bitmap to lock. For a 32-bit RGB image, one pixel of the locked bitmap is represented by 4 bytes-one each for blue, green, red, and alpha. </param>
		/// <param name="flags">Locking flags. When this method returns, the BitmapData instance pointed to by the aLockedBitmapData parameter indicates a pointer to the locked portion of the bitmap in each byte of the 4-byte sequence. </param>
		/// <param name="format">Pixel format of the portion of the bitmap</param>
		/// <param name="lockedBitmapData"> Reference to a BitmapData instance that receives information about the lock</param>
		/// <returns></returns>
		[DllImport("gdiplus.dll")]
		internal static extern GpStatus GdipBitmapLockBits(IntPtr bitmap, ref System.Drawing.Rectangle rect, ImageLockMode flags,
			System.Drawing.Imaging.PixelFormat format, ref BitmapData lockedBitmapData);


		/// <summary>
		/// Unlock a rectangular portion of this bitmap .
		/// </summary>
		/// <param name="bitmap">Bitmap handle</param>
		/// <param name="lockedBitmapData">Reference to a BitmapData instance that was filled by a previous call to LockBits. </param>
		/// <returns></returns>
		[DllImport("gdiplus.dll")]
		internal static extern GpStatus GdipBitmapUnlockBits(IntPtr bitmap, ref BitmapData lockedBitmapData);


		/// <summary>
		/// Creates a Bitmap object from an icon.
		/// </summary>
		/// <param name="aHIcon">The icon handle.</param>
		/// <param name="aGDIBitmap">Pointer to the Bitmap.</param>
		/// <returns></returns>
		[DllImport("gdiplus.dll")]
		internal static extern GpStatus GdipCreateBitmapFromHICON(IntPtr aHIcon,out IntPtr aGDIBitmap);

		/// <summary>
		/// Gets the horizontal resolution of the image.
		/// </summary>
		/// <param name="image">Image handle</param>
		/// <param name="resolution">Returned float</param>
		/// <returns></returns>
		[DllImport("gdiplus.dll")]
		internal static extern GpStatus GdipGetImageHorizontalResolution(IntPtr image, ref float resolution);

		/// <summary>
		/// Gets the vertial resolution of the image.
		/// </summary>
		/// <param name="image">Image handle</param>
		/// <param name="resolution">Returned float</param>
		/// <returns></returns>
		[DllImport("gdiplus.dll")]
		internal static extern GpStatus GdipGetImageVerticalResolution(IntPtr image, ref float resolution);


		#endregion

		/// <summary>
		/// Converts the unmanaged bitmap into a managed one (System.Drawing.Bitmap).
		/// Uses the unmanaged interface to query the attributes of the bitmap.
		/// </summary>
		/// <param name="aUnmanagedBitmap">An instance of an unmanaged bitmap object.</param>
		/// <returns>Image object containing the unmanaged image data.</returns>
		internal static System.Drawing.Bitmap ToManagedBitmap(Microsoft.Interop.GdiPlus.Bitmap aUnmanagedBitmap)
		{
			// Stays null when the lock fails, so callers must treat a null result as a failed
			// conversion.
			System.Drawing.Bitmap ret = null;

			Int32 width = 0;
			Int32 height = 0;

			// The status of these queries is not checked; on failure width and height stay 0 and
			// the lock below gets an empty rectangle.
			GdipGetImageWidth(aUnmanagedBitmap.nativeImage, ref width);
			GdipGetImageHeight(aUnmanagedBitmap.nativeImage, ref height);

			Rectangle rc = new Rectangle(0, 0, width, height);
			System.Drawing.Imaging.PixelFormat pixFmt = System.Drawing.Imaging.PixelFormat.Undefined;
			// Locking with the image's own format means no conversion takes place, so the bytes
			// can be copied straight into a managed bitmap of the same format and size.
			GdipGetImagePixelFormat(aUnmanagedBitmap.nativeImage, ref pixFmt);

			BitmapData bmpData = new BitmapData();
			GpStatus status;
			// ImageLockMode.Read is passed; the source bits are only read and then unlocked.
			status = GdipBitmapLockBits(aUnmanagedBitmap.nativeImage, ref rc, ImageLockMode.Read, pixFmt, ref bmpData);

			if (status == GpStatus.Ok)
			{
				// Stride already includes any row padding, so the byte count covers whole padded
				// rows. For example, width 101 at 24bpp gives 303 bytes per row, padded to a
				// stride of 304, so 304 * height bytes are copied.
				Int32 iBytes = bmpData.Stride * bmpData.Height;
				byte[] data = new byte[iBytes];

				//transfer the bytes from the backing image to our byte array
				Marshal.Copy(bmpData.Scan0, data, 0, iBytes);

				//unlock the bitmap bits
				status = GdipBitmapUnlockBits(aUnmanagedBitmap.nativeImage, ref bmpData);

				//create a managed bitmap
				ret = new System.Drawing.Bitmap(rc.Width, rc.Height, pixFmt);

				//transfer data to managed bitmap
				System.Drawing.Imaging.BitmapData destBmpData;

				// A new 8bpp indexed managed bitmap comes with its own palette rather than the
				// source one, so a grey ramp is built here instead.
				if(pixFmt == System.Drawing.Imaging.PixelFormat.Format8bppIndexed)
				{
					// Palette returns a copy, so the changed copy has to be assigned back for it
					// to take effect.
					System.Drawing.Imaging.ColorPalette pal = ret.Palette;

					for(Int32 i=0; i< pal.Entries.Length; i++)
					{
						// Entry i becomes grey level i, so 0 is black and 255 is white for a
						// 256-entry palette.
						pal.Entries[i] = Color.FromArgb(i, i, i);
					}

					ret.Palette = pal;
				}

				// The copy of iBytes below only fits if this stride equals the source stride; both
				// come from the same width and pixel format.
				destBmpData = ret.LockBits(rc, System.Drawing.Imaging.ImageLockMode.WriteOnly, pixFmt);
				Marshal.Copy(data, 0, destBmpData.Scan0, iBytes);                 
				ret.UnlockBits(destBmpData);

				//copy resolution
				float resX = 0;
				float resY = 0;

				// The resolution is copied so that physical sizes such as inch-based crops stay
				// correct on the managed bitmap.
				GdipGetImageHorizontalResolution(aUnmanagedBitmap.nativeImage, ref resX);
				GdipGetImageVerticalResolution(aUnmanagedBitmap.nativeImage, ref resY);

				ret.SetResolution(resX, resY);

			}

			// The returned bitmap owns its own pixel data and does not depend on the unmanaged
			// image after this point.
			return ret;
		}
	}
}
