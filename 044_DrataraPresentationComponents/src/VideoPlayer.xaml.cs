using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using Dratara.Presentation.Utils.Native;
using System.Windows.Controls.Primitives;
using System.Timers;

namespace Dratara.Presentation.Components
{
    /// <summary>
    /// Represents a user control that plays video clips using the MediaElement's
    /// low-level timeline functionality. 
    /// </summary>
    public partial class VideoPlayer
    {
        public event EventHandler PlayerMouseDoubleClick;
        /// <summary>
        /// Interval is the system double-click time; with AutoReset off the timer disables itself
        /// after one interval, which closes the double-click window.
        /// </summary>
        private readonly Timer _doubleClickTimer = new Timer(NativeMethods.GetDoubleClickTime());
        private readonly DispatcherTimer _clipVideoTimer;
        private bool _isClipVideoSliderDragging;
        private bool _isPlayingClipVideo;

        /// <summary>
        /// Instantiate the class.
        /// </summary>
        public VideoPlayer()
        {
            InitializeComponent();

            _doubleClickTimer.AutoReset = false;

            _clipVideoTimer = new DispatcherTimer();
            _clipVideoTimer.Interval = TimeSpan.FromMilliseconds(200);
            _clipVideoTimer.Tick += ClipVideoTimerTick;
        }

        /// <summary>
        /// A second button-up while the window is still open counts as a double click and closes
        /// the window; otherwise this click opens it.
        /// </summary>
        private void MediaElementMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (!_doubleClickTimer.Enabled)
            {
                _doubleClickTimer.Enabled = true;
            }
            else if (_doubleClickTimer.Enabled)
            {
                _doubleClickTimer.Enabled = false;
                InvokePlayerMouseDoubleClick(EventArgs.Empty);
            }
        }

        private void InvokePlayerMouseDoubleClick(EventArgs e)
        {
            // Having no subscribers is allowed.
            if (PlayerMouseDoubleClick != null)
            {
                PlayerMouseDoubleClick(this, e);
            }
        }

        // When the media playback is finished. Stop() the media to make sure 
        // it doesn't continue to play.
        void MediaElementMediaEnded(object sender, RoutedEventArgs e)
        {
            // Rewinding first means the next Play starts at the beginning.
            GoToStart();
            StopPlayer();
        }

        // When the media opens, initialize the "Seek To" slider maximum value
        // to the total number of seconds in the clip video and    
        // start the timer that updates the clip video controls.
        void MediaElementMediaOpened(object sender, RoutedEventArgs e)
        {
            // Without a known duration the slider maximum is left unchanged.
            if (MediaElement.NaturalDuration.HasTimeSpan)
            {
                TimeSpan ts = MediaElement.NaturalDuration.TimeSpan;
                SeekSlider.Maximum = ts.TotalSeconds;
                SeekSlider.SmallChange = 2;
                SeekSlider.LargeChange = Math.Min(10, ts.Seconds / 10);
            }
            _clipVideoTimer.Start();
        }

        // In the timer tick, update the controls.
        void ClipVideoTimerTick(object sender, EventArgs e)
        {
            // Skipped while the user drags, so ticks do not pull the thumb away from the user.
            if (!_isClipVideoSliderDragging)
            {
                SeekSlider.Value = MediaElement.Position.TotalSeconds;
            }
        }

        // Pauses video if it is playing, otherwise begins playing.
        void PlayPauseClick(object sender, RoutedEventArgs e)
        {
            Play();
        }

        // Stops video.
        void StopClick(object sender, RoutedEventArgs e)
        {
            Stop();
        }

        // When the "Seek To" slider drag starts, set the _isClipVideoSliderDragging flag to true.
        void SeekSliderDragStarted(object sender, DragStartedEventArgs e)
        {
            _isClipVideoSliderDragging = true;
        }

        // When the "Seek To" slider drag completes, set the _isClipVideoSliderDragging flag to false
        // and move the clip to the slider position.
        void SeekSliderDragCompleted(object sender, DragCompletedEventArgs e)
        {
            _isClipVideoSliderDragging = false;
            MediaElement.Position = TimeSpan.FromSeconds(SeekSlider.Value);
        }
        void SeekSliderValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            _isClipVideoSliderDragging = true;
            double oldSeconds = TimeSpan.FromSeconds(e.NewValue).TotalSeconds;
            double newSeconds = TimeSpan.FromSeconds(e.OldValue).TotalSeconds;
            double seconds = Math.Abs(oldSeconds - newSeconds);
            // Only jumps over half a second seek the media. Timer ticks move the slider by about
            // 0.2 s of playback every 200 ms, so they stay below this and do not seek back.
            // Example: 3.0 to 3.2 does not seek; a click from 3.0 to 10.0 does.
            if (seconds > 0.5)
            {
                MediaElement.Position = TimeSpan.FromSeconds(SeekSlider.Value);
            }
            _isClipVideoSliderDragging = false;
        }

        // Modify the volume by adjusting the slider.
        void VolumeSliderValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            MediaElement.Volume = VolumeSlider.Value;
        }

        /// <summary>
        /// Gets the path of the current media, or sets the media and starts playing it.
        /// </summary>
        public string Source
        {
            get
            {
                // Empty string, not null, when nothing is loaded.
                if (MediaElement.Source == null) return string.Empty;
                return MediaElement.Source.AbsolutePath;
            }
            set
            {
                // The Uri constructor throws on null or a relative path, so value must be
                // absolute. Play() toggles, so playback starts only if the player was not already
                // marked as playing.
                MediaElement.Source = new Uri(value);
                Play();
            }
        }

        /// <summary>
        /// Pauses video if it is playing, otherwise begins playing.
        /// </summary>
        private void Play()
        {
            // No-op without a source. Play, Pause and Stop from code need the MediaElement
            // LoadedBehavior of Manual set in the XAML; WPF rejects them otherwise.
            if (MediaElement.Source != null)
            {
                _clipVideoTimer.Start();
                if (!_isPlayingClipVideo)
                {
                    MediaElement.Play();
                    _isPlayingClipVideo = true;
                    // The check box mirrors _isPlayingClipVideo so its look matches the toggle.
                    btnPlayPause.IsChecked = true;
                }
                else
                {
                    MediaElement.Pause();
                    _isPlayingClipVideo = false;
                    btnPlayPause.IsChecked = false;
                }
            }
        }

        /// <summary>
        /// Stop playing the current media.
        /// </summary>
        public void Stop()
        {
            if (MediaElement.Source != null)
            {
                GoToStart();
                StopPlayer();
            }
        }

        private void GoToStart()
        {
            // Setting the slider to 0 also fires SeekSliderValueChanged, which seeks when the jump
            // is over half a second.
            SeekSlider.Value = 0;
            MediaElement.Position = TimeSpan.FromSeconds(0); //goes to start so playing from beginning
            System.Threading.Thread.Sleep(100);
        }

        private void StopPlayer()
        {
            btnPlayPause.IsChecked = false;
            _isPlayingClipVideo = false;
            MediaElement.Stop();
            // Stopping the timer keeps ticks from overwriting the slider after the reset to start.
            _clipVideoTimer.Stop();
        }

        /// <summary>
        /// Close media element in order not to leave it always playing nothing.
        /// </summary>
        public void Close()
        {
            MediaElement.Close();
        }

        /// <summary>
        /// Draw non-transparent background and close media element on it, thus showing a black background.
        /// </summary>
        public void ShowNoVideoBackground()
        {
            // Closing releases the media so the Border background shows through as black.
            StopPlayer();
            MediaElement.Close();
            btnPlayPause.IsChecked = false;
            MediaElementBorder.Background = (Brush)Resources["NoVideoBackgroundBrush"];
        }

        /// <summary>
        /// Remove non-transparent background from media element.
        /// </summary>
        public void HideNoVideoBackground()
        {
            MediaElementBorder.Background = null;
        }

        /// <summary>
        /// Enable the player controls.
        /// </summary>
        public void Enable()
        {
            IsEnabled = true;
        }

        /// <summary>
        /// Disable the player controls.
        /// </summary>
        public void Disable()
        {
            IsEnabled = false;
        }
    }
}
