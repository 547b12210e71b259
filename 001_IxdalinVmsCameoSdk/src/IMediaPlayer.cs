using System;

namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Provides a mechanism to interact with media playback.
	/// </summary>
	public interface IMediaPlayer : IDisposable
	{
		/// <summary>
		/// Gets or sets the playback rate.
		/// </summary>
		PlaybackSpeed Speed { get; set; }

		/// <summary>
		/// Gets or sets the playback direction.
		/// </summary>
		PlaybackDirection Direction { get; set; }

		/// <summary>
		/// Gets or sets the playback position.
		/// </summary>
		DateTime CurrentPosition { get; set; }

		/// <summary>
		/// Gets whether the player is playing or not.
		/// </summary>
		bool IsPlaying { get; }

		/// <summary>
		/// Starts the playback.
		/// </summary>
		void Play();

		/// <summary>
		/// Pauses the playback.
		/// </summary>
		void Pause();

		/// <summary>
		/// Advances the playhead by a single video frame and then freezes the video.
		/// </summary>
		void Step();

		/// <summary>
		/// Occurs when the playback position has been changed.
		/// </summary>
		event EventHandler<PlaybackTimeChangedEventArgs> PlaybackTimeChanged;

		/// <summary>
		/// Occurs when the state of the player has been changed.
		/// </summary>
		event EventHandler<EventArgs> PlayerStateChanged;
	}
}
