using System;
using System.Runtime.InteropServices;

namespace Microsoft.Interop.GdiPlus
{
	/// <summary>
	/// Memory layout of a native GDI+ Bitmap object as the reader hands it over: the virtual table
	/// pointer, the GpImage handle and the two status fields.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct BitmapUnmanaged
	{
		public IntPtr vTable;
		public IntPtr nativeImage;
		public GpStatus lastResult;
		public GpStatus loadStatus;
	}
}
