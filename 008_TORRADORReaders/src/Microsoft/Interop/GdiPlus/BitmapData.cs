using System;
using System.Runtime.InteropServices;

namespace Microsoft.Interop.GdiPlus
{
	/// <summary>
	/// GDI+ description of a locked bitmap area, filled by GdipBitmapLockBits.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct BitmapData
	{
		public Int32 Width;
		public Int32 Height;
		public Int32 Stride;
		public Int32 PixelFormat;
		public IntPtr Scan0;
		public UIntPtr Reserved;
	}
}
