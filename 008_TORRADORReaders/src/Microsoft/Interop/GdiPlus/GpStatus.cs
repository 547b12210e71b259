namespace Microsoft.Interop.GdiPlus
{
	/// <summary>
	/// Status returned by the GDI+ flat API; Ok is success.
	/// </summary>
	internal enum GpStatus
	{
		Ok = 0
	}
}
