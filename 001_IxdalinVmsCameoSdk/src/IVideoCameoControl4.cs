using System;

namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Represents a version 4 of IVideoCameoControl
	/// </summary>
	public interface IVideoCameoControl4
	{
		/// <summary>
		/// Event triggered when dewarping is available or not for the current selected camera.
		/// </summary>
		event EventHandler DewarpingAvailable;

		/// <summary>
		/// Gets an access to underlying IDewarpController
		/// </summary>
		IDewarp Dewarp { get; }
	}
}
