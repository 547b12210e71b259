namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Defines methods to pan, tilt or zoom in the dewarped image.
	/// </summary>
	public interface IDewarpController
	{
		/// <summary>
		/// Pan tilt or zoom in the dewarped image to a specified position.
		/// </summary>
		/// <param name="pan">The amount of pan in degree units. Valid value must be in the range -180 to 180 degree.</param>
		/// <param name="tilt">The amount of tilt in degree units. Valid value must be in the range 0 to 180 degree.</param>
		/// <param name="zoom">The zoom factor. Valid value must be in the range 1.0f to Double.MaxValue.</param>
		void PanTiltZoom(double pan, double tilt, double zoom);

		/// <summary>
		/// Pan tilt or zoom the dewarped image with a given directional speed.
		/// </summary>
		/// <param name="panSpeed">The panSpeed. Valid value must be in the range -1.0f to 1.0f, zero means stop panning.</param>
		/// <param name="tiltSpeed">The tiltSpeed. Valid value must be in the range -1.0f to 1.0f, zero means stop tilting.</param>
		/// <param name="zoomSpeed">The zoomSpeed. Valid value must be in the range -1.0f to 1.0f, zero means stop zooming.</param>
		/// <returns>The native TRUE / FALSE Microsoft COM return value. TRUE indicates the operation successful.</returns>
		bool MovePanTiltZoom(float panSpeed, float tiltSpeed, float zoomSpeed);

		/// <summary>
		/// Gets the current pan value. The return value is in degree units.  Valid value is in the range -180 to 180 degree.
		/// </summary>
		double Pan { get; }

		/// <summary>
		/// Gets the current tilt value. The return value is in degree units.  Valid value is in the range 0 to 180 degree.
		/// </summary>
		double Tilt { get; }

		/// <summary>
		/// Gets the current zoom factor. Valid value is in the range 1.0f to Double.MaxValue.
		/// </summary>
		double Zoom { get; }
	}
}
