namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Defines interface for dewarping operations.
	/// </summary>
	public interface IDewarp
	{
		/// <summary>
		/// Gets the controller used to pan tilt or zoom the dewarped image
		/// </summary>
		IDewarpController DewarpController { get; }

		/// <summary>
		/// Gets or sets the dewarping display mode.
		/// </summary>
		DewarpingViewMode ViewMode { get; set; }
	}
}
