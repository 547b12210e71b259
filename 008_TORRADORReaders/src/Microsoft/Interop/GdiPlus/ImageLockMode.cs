namespace Microsoft.Interop.GdiPlus
{
	/// <summary>
	/// GDI+ lock flags passed to GdipBitmapLockBits.
	/// </summary>
	internal enum ImageLockMode
	{
		Read = 1
	}
}
