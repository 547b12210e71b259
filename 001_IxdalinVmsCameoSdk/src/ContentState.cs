namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Represents the content state of <see cref="ICameoControl"/>
	/// </summary>
	public enum ContentState
	{
		/// <summary>
		/// Represents a state when the SDK is connected to the server
		/// </summary>
		ConnectionAvailable,

		/// <summary>
		/// Represents a state when the SDK can't connect to the server
		/// </summary>
		ConnectionNotAvailable,

		/// <summary>
		/// Represents a state when the SDK is disconnected from the server
		/// </summary>
		ConnectionLoss,

		/// <summary>
		/// Represents a state when the SDK receives an invalid security token from the server.
		/// </summary>
		InvalidCredentials,

		/// <summary>
		/// Represents a state when the SDK is out of renderer.
		/// </summary>
		OutOfRenderer,

		/// <summary>
		/// Represents a state when the SDK just started.
		/// </summary>
		Initial,

		/// <summary>
		/// Represents a state when the SDK has displayed the 1st frame of the selected video content.
		/// </summary>
		FirstFrameDisplayed
	}
}
