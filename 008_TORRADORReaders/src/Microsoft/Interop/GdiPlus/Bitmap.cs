using System;

namespace Microsoft.Interop.GdiPlus
{
	/// <summary>
	/// The fields of a native GDI+ Bitmap object that API.ToManagedBitmap reads; nativeImage is
	/// the GpImage handle the flat API works on.
	/// </summary>
	internal class Bitmap
	{
		public int vTable;
		public IntPtr nativeImage;
		public GpStatus lastResult;
		public GpStatus loadStatus;
	}
}
