namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Provides media playback capabilities in the application
	/// </summary>
	public interface IControlFactory
	{
		/// <summary>
		/// Creates an instance of <see cref="IVideoCameoControl"/>. Video of camera is played back from <see cref="IMediaPlayer"/>.
		/// </summary>
		/// <param name="mediaPlayer">Media player.</param>
		/// <returns>An instance of <see cref="IVideoCameoControl"/>.</returns>
		IVideoCameoControl CreatePlaybackCameoControl(IMediaPlayer mediaPlayer);

		/// <summary>
		/// Creates an instance of <see cref="IVideoCameoControl"/>. Video of camera is played live.
		/// </summary>
		/// <returns>An instance of <see cref="IVideoCameoControl"/>.</returns>
		IVideoCameoControl CreateLiveCameoControl();
	}
}
