namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Represents a display mode for dewarping.
	/// </summary>
	public enum DewarpingViewMode
	{
		/// <summary>
		/// Displays the dewarped stream as a circle (original image).
		/// </summary>
		Circle,
		/// <summary>
		/// Displays the dewarped stream as a dewarped panorama.
		/// </summary>
		Panorama,
		/// <summary>
		/// Displays the dewarped stream as a cropped image.
		/// </summary>
		Cropped,
	}
}
