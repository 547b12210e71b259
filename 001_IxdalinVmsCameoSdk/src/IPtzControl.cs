namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Provides an access to control the PTZ camera
	/// </summary>
	public interface IPtzControl
	{
		/// <summary>
		/// Moves the PTZ camera using pan and tilt operations with specified speeds.
		/// </summary>
		/// <param name="panSpeed">Velocity of panning in range from -1000 (left) to 1000 (right)</param>
		/// <param name="tiltSpeed">Velocity of tilting in range from -1000 (down) to 1000 (up)</param>
		void Move(int panSpeed, int tiltSpeed);

		/// <summary>
		/// Moves the PTZ camera using pan, tilt, and zoom operations with specified speeds.
		/// </summary>
		/// <param name="panSpeed">Pan speed in range from -1000 (left) to 1000 (right)</param>
		/// <param name="tiltSpeed">Tilt speed in range from -1000 (down) to 1000 (up)</param>
		/// <param name="zoomSpeed">Zoom speed in range from -1000 (out) to 1000 (in)</param>
		void PanTiltZoom(int panSpeed, int tiltSpeed, int zoomSpeed);

		/// <summary>
		/// Zooms the PTZ camera with specified speed.
		/// </summary>
		/// <param name="zoomSpeed">Zoom speed in range from -1000 (out) to 1000 (in)</param>
		void Zoom(int zoomSpeed);

		/// <summary>
		/// Iris the PTZ camera with specified speed.
		/// </summary>
		/// <param name="irisSpeed">Iris speed in range from -1000 (decrease) to 1000 (open)</param>
		void Iris(int irisSpeed);

		/// <summary>
		/// Focuses the PTZ camera with specified speed.
		/// </summary>
		/// <param name="focusSpeed">Focus speed in range from -1000 (far) to 1000 (near)</param>
		void Focus(int focusSpeed);

		/// <summary>
		/// Moves the PTZ camera to predefinend position.
		/// </summary>
		/// <param name="posId">Predefined position identifier.</param>
		/// <remarks>To access ID of predefined positions to pass as a parameter use the <see cref="IPtzSettings.PredefinedPositions" /> property.</remarks>
		void MoveToPredefinedPosition(int posId);

		/// <summary>
		/// Applies current position of the PTZ camera to a specified predefined position identifier.
		/// </summary>
		/// <param name="posId">Predefined position identifier.</param>
		/// <remarks>To access ID of predefined positions to pass as a parameter use the <see cref="IPtzSettings.PredefinedPositions" /> property.</remarks> 
		void SavePredefinedPosition(int posId);

		/// <summary>
		/// Executes AUX command.
		/// </summary>
		/// <param name="commandId">AUX command identifier.</param>
		/// <remarks>To access ID of AUX commands to pass as a parameter use the <see cref="IPtzSettings.AuxCommands" /> property.</remarks> 
		void CallCommand(int commandId);
	}
}
