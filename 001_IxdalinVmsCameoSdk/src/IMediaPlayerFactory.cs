using System;

namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Provides a functionality to create instances of media players.
	/// </summary>
	public interface IMediaPlayerFactory
	{
		/// <summary>
		/// Creates a new instance of the <see cref="IMediaPlayer"/> and returns it.
		/// </summary>
		/// <param name="seekPosition">The starting seek position.</param>
		/// <returns>A new instance of the media player.</returns>
		IMediaPlayer GetMediaPlayer(DateTime seekPosition);
	}
}
