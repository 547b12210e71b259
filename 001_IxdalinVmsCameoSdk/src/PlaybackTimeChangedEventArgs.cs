using System;

namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Provides data for the <see cref="IMediaPlayer.PlaybackTimeChanged"/> event.
	/// </summary>
	public class PlaybackTimeChangedEventArgs : EventArgs
	{
		/// <summary>
		/// Creates a new instance of the <see cref="PlaybackTimeChangedEventArgs">PlaybackTimeChangedEventArgs</see> class.
		/// </summary>
		/// <param name="currentTime">The playhead time.</param>
		public PlaybackTimeChangedEventArgs(DateTime currentTime)
		{
			// The time is stored as given, with whatever DateTimeKind the player supplied; no
			// conversion happens here.
			CurrentTime = currentTime;
		}

		/// <summary>
		/// Gets the playhead time.
		/// </summary>
		public DateTime CurrentTime { get; private set; }
	}
}
