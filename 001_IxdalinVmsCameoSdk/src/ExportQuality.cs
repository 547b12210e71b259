namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Video quality for export
	/// </summary>
	public enum ExportQuality
	{
		/// <summary>
		/// Quality.Normal, FrameRate.High
		/// </summary>
		Excellent,

		/// <summary>
		/// Quality.Normal, FrameRate.Normal
		/// </summary>
		Good,

		/// <summary>
		/// Quality.High, FrameRate.High
		/// </summary>
		Normal
	}
}
