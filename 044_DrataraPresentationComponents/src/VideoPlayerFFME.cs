/*
 * A WinForms user control that plays video through an FFME MediaElement hosted in an ElementHost,
 * with a DevExpress track bar for seeking, a play/pause button, a stop button and a time label.
 * The constructor points FFME at an FFmpeg folder and wires the media and track bar events.
 * Opening media sets the track bar range, position changes move the thumb and refresh the label,
 * and state changes swap the play/pause glyph. Four flags shared by the mouse, scroll and button
 * handlers let a thumb drag pause playback while scrubbing and resume it on release unless the
 * user had paused or stopped.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using FFmpeg.AutoGen;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application.Services.Images;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using Unosquare.FFME;
using Unosquare.FFME.Common;
using MediaInfo = Unosquare.FFME.Common.MediaInfo;

namespace Dratara.Presentation.Components
{
    public class VideoPlayerFFME : XtraUserControl
    {
        /// <summary>
        /// Relative folder joined to Environment.CurrentDirectory, so the resolved path depends on
        /// the working directory when the control is constructed.
        /// </summary>
        private const string FFMPEG_LIBS = "CCTV_Drivers\\FFmpeg";
        /// <summary>
        /// Set on a mouse press over the track line or thumb and cleared on mouse up.
        /// </summary>
        bool _isPositionChangedByUser = false;
        /// <summary>
        /// Set by a user pause or stop, so releasing a thumb drag does not restart playback the
        /// user had halted.
        /// </summary>
        bool _isPausedOrStopped = false;
        /// <summary>
        /// Ensures Pause is issued only once per drag, on its first scroll step.
        /// </summary>
        bool _isVideoPausedForSeeking = false;
        /// <summary>
        /// True only when the press landed on the thumb; a click on the bare line seeks without
        /// pausing or resuming.
        /// </summary>
        bool _isSlidingSeeking = false;

        private LayoutControl layoutControl1;
        private ElementHost elementHost1;
        private LayoutControlGroup Root;
        private LayoutControlItem itemElementHost;
        private TrackBarControl trackBarControl1;
        private MediaElement mediaElement;
        private LayoutControlItem itemTrackBar;
        private SimpleButton stopButton;
        private LayoutControlItem itemBtnStop;
        private EmptySpaceItem emptySpaceItem2;
        private LabelControl lblTime;
        private LayoutControlItem itemTime;
        private SimpleButton playPauseBtn;
        private LayoutControlItem itemBtnPlayPause;
        private IContainer components = null;

        public VideoPlayerFFME()
        {
            InitializeComponent();
            // The library directory is set here, before any Source can be assigned and opened.
            LoadFFmpegLibraries();
            ButtonPlayPauseSetState(false);
            stopButton.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["stop"];
            mediaElement.LoadedBehavior = MediaPlaybackState.Play;

            mediaElement.IgnorePixelAspectRatio = true;
            mediaElement.MediaEnded += MediaElementMediaEnded;
            mediaElement.PositionChanged += OnMediaPositionChanged;
            mediaElement.MediaStateChanged += OnMediaStateChanged;
            mediaElement.MediaOpened += MediaElementMediaOpened;
            trackBarControl1.Scroll += OnTrackBarScroll;
            trackBarControl1.MouseDown += OnTrackBarMouseDown;
            trackBarControl1.MouseUp += OnTrackBarMouseUp;
            playPauseBtn.Click += PlayPauseClick;
            stopButton.Click += StopClick;
        }

        private void OnTrackBarMouseDown(object sender, MouseEventArgs e)
        {
            // Hit test through the track bar view info; presses outside the line and thumb leave
            // every flag unchanged.
            if (trackBarControl1.GetViewInfo() is DevExpress.XtraEditors.ViewInfo.TrackBarViewInfo info &&
                (info.TrackLineContentRect.Contains(e.Location) || info.ThumbBounds.Contains(e.Location)))
            {
                if (info.ThumbBounds.Contains(e.Location))
                    _isSlidingSeeking = true;
                _isPositionChangedByUser = true;
                // Cleared so each new drag pauses afresh on its first scroll.
                _isVideoPausedForSeeking = false;
            }
        }

        private void OnTrackBarMouseUp(object sender, MouseEventArgs e)
        {
            if (_isPositionChangedByUser)
            {
                // A plain click on the line never paused playback, so there is nothing to resume.
                if (_isSlidingSeeking)
                {
                    if (mediaElement.IsOpen && !_isPausedOrStopped)
                        mediaElement.Play();
                }
                _isPositionChangedByUser = false;
                _isSlidingSeeking = false;
            }
        }

        private void OnTrackBarScroll(object sender, EventArgs e)
        {
            if (mediaElement.IsSeekable)
            {
                // Every scroll step seeks; the value is in milliseconds because
                // MediaElementMediaOpened sets the range in milliseconds.
                mediaElement.Position = TimeSpan.FromMilliseconds(trackBarControl1.Value);
                if (_isPositionChangedByUser && _isSlidingSeeking && !_isVideoPausedForSeeking)
                {
                    if (mediaElement.IsOpen || mediaElement.IsPlaying)
                        mediaElement.Pause();
                    _isVideoPausedForSeeking = true;
                }
            }
        }

        private void OnMediaStateChanged(object sender, MediaStateChangedEventArgs e)
        {
            switch (e.MediaState)
            {
                case MediaPlaybackState.Play:
                    ButtonPlayPauseSetState(true);
                    break;
                case MediaPlaybackState.Stop:
                case MediaPlaybackState.Pause:
                    ButtonPlayPauseSetState(false);
                    break;
            }
        }

        private void OnMediaPositionChanged(object sender, PositionChangedEventArgs e)
        {
            // While a seek is in progress the reported position is not written back, so the thumb
            // is not moved under the user's drag.
            if (!mediaElement.IsSeeking)
                trackBarControl1.EditValue = Convert.ToInt32(e.Position.TotalMilliseconds);

            if (mediaElement.MediaInfo != null)
            {
                // Elapsed time relative to the stream start, e.g. StartTime 10 s and Position 75 s
                // gives 01:05; only the Minutes and Seconds components are shown.
                var diff = e.Position - mediaElement.MediaInfo.StartTime;
                lblTime.Text = diff.Minutes.ToString("00") + ":" + diff.Seconds.ToString("00") + "/" +
                               mediaElement.MediaInfo.Duration.Minutes.ToString("00") + ":" +
                               mediaElement.MediaInfo.Duration.Seconds.ToString("00");
            }
        }

        private void LoadFFmpegLibraries()
        {
            var ffmpegDirectory = Path.Combine(Environment.CurrentDirectory, FFMPEG_LIBS);
            Library.FFmpegDirectory = ffmpegDirectory;
            Library.FFmpegLoadModeFlags = FFmpegLoadMode.FullFeatures;
        }

        private void MediaElementMediaEnded(object sender, EventArgs e)
        {
            Stop();
        }

        private void MediaElementMediaOpened(object sender, MediaOpenedEventArgs e)
        {
            var mediaInfo = mediaElement.MediaInfo;
            if (mediaElement.IsSeekable)
            {
                trackBarControl1.Properties.Minimum = 0;
                // TimeSpan.MinValue is treated as no start time, so the range then starts at zero.
                if (mediaInfo.StartTime != TimeSpan.MinValue)
                {
                    // Range matches the absolute positions that PositionChanged reports, e.g.
                    // StartTime 2 s and Duration 60 s give 2000 to 62000.
                    trackBarControl1.Properties.Maximum = Convert.ToInt32(mediaInfo.StartTime.TotalMilliseconds + mediaInfo.Duration.TotalMilliseconds);
                    trackBarControl1.Properties.Minimum = (int)mediaInfo.StartTime.TotalMilliseconds;
                }
                else
                {
                    trackBarControl1.Properties.Maximum = Convert.ToInt32(mediaInfo.Duration.TotalMilliseconds);
                    trackBarControl1.Properties.Minimum = 0;
                }
            }
            else
            {
                // Nominal range for non-seekable media; OnTrackBarScroll ignores scrolls because
                // IsSeekable is false.
                trackBarControl1.Properties.Maximum = 10;
                trackBarControl1.Properties.Minimum = 0;
            }
        }
        private void PlayPauseClick(object sender, EventArgs e)
        {
            Play();
        }

        private void StopClick(object sender, EventArgs e)
        {
            Stop();
        }

        /// <summary>
        /// Write-only; a null or empty value is ignored and leaves the current media open.
        /// </summary>
        public string Source
        {
            set
            {
                if (!value.IsNullOrEmpty())
                    mediaElement.Open(new Uri(value));
            }
        }

        /// <summary>
        /// Stops only if playing, then closes the media in either case.
        /// </summary>
        public async Task ClearSource()
        {
            if (mediaElement.IsPlaying)
                await mediaElement.Stop();
            await mediaElement.Close();
        }

        /// <summary>
        /// Toggles between pause and play and records the choice in _isPausedOrStopped for
        /// OnTrackBarMouseUp.
        /// </summary>
        private void Play()
        {
            if (mediaElement.IsPlaying)
            {
                _isPausedOrStopped = true;
                mediaElement.Pause();
            }
            else
            {
                _isPausedOrStopped = false;
                mediaElement.Play();
            }
        }

        /// <summary>
        /// Does nothing unless media is playing or paused; also runs when media reaches its end.
        /// </summary>
        public void Stop()
        {
            if (mediaElement.IsPlaying || mediaElement.IsPaused)
            {
                mediaElement.Stop();
                _isPausedOrStopped = true;
            }
        }

        /// <summary>
        /// Closes any open media, hides the video element, disables the controls and shows the
        /// no_video image; HideNoVideoBackground restores the controls and visibility but neither
        /// reopens media nor resets the label.
        /// </summary>
        public void ShowNoVideoBackground()
        {
            if (mediaElement.IsOpen)
                mediaElement.Close();
            ButtonPlayPauseSetState(false);
            mediaElement.Visibility = System.Windows.Visibility.Hidden;
            trackBarControl1.Enabled = false;
            playPauseBtn.Enabled = false;
            stopButton.Enabled = false;
            lblTime.Text = "-/-";
            elementHost1.BackgroundImage = GetNoVideoImage();
            elementHost1.BackgroundImageLayout = ImageLayout.Center;
        }

        /// <summary>
        /// True shows the pause glyph, false the play glyph; OnMediaStateChanged calls this as
        /// playback state changes.
        /// </summary>
        private void ButtonPlayPauseSetState(bool isPlay)
        {
            playPauseBtn.Appearance.Options.UseForeColor = true;
            if (isPlay)
            {
                playPauseBtn.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["pause"];
                playPauseBtn.Appearance.ForeColor = DXSkinColors.ForeColors.Question;
                playPauseBtn.ForeColor = DXSkinColors.ForeColors.Question;
            }
            else
            {
                playPauseBtn.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["play"];
                playPauseBtn.Appearance.ForeColor = DXSkinColors.ForeColors.Information;
                playPauseBtn.ForeColor = DXSkinColors.ForeColors.Information;
            }
        }

        private Image GetNoVideoImage()
        {
            var vis = new VisoImageService(new LookAndFeelService());
            // Square bitmap sized to the host height, e.g. 358 gives 358x358, drawn centered by
            // ShowNoVideoBackground.
            return vis.GetSvgSystemImage("no_video").ToBitmap(new Size(elementHost1.Height, elementHost1.Height));
        }

        public void HideNoVideoBackground()
        {
            trackBarControl1.Enabled = true;
            playPauseBtn.Enabled = true;
            stopButton.Enabled = true;
            mediaElement.Visibility = System.Windows.Visibility.Visible;
            elementHost1.BackgroundImage = null;
        }

        /// <summary>
        /// The media element is released here, apart from Dispose(bool), which disposes only the
        /// components container.
        /// </summary>
        public void DisposePlayer()
        {
            mediaElement.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl();
            lblTime = new LabelControl();
            stopButton = new SimpleButton();
            trackBarControl1 = new TrackBarControl();
            elementHost1 = new ElementHost();
            mediaElement = new MediaElement();
            Root = new LayoutControlGroup();
            itemElementHost = new LayoutControlItem();
            itemTrackBar = new LayoutControlItem();
            itemBtnStop = new LayoutControlItem();
            emptySpaceItem2 = new EmptySpaceItem();
            itemTime = new LayoutControlItem();
            itemBtnPlayPause = new LayoutControlItem();
            playPauseBtn = new SimpleButton();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)trackBarControl1).BeginInit();
            ((ISupportInitialize)trackBarControl1.Properties).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)itemElementHost).BeginInit();
            ((ISupportInitialize)itemTrackBar).BeginInit();
            ((ISupportInitialize)itemBtnStop).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
            ((ISupportInitialize)itemTime).BeginInit();
            ((ISupportInitialize)itemBtnPlayPause).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(lblTime);
            layoutControl1.Controls.Add(stopButton);
            layoutControl1.Controls.Add(playPauseBtn);
            layoutControl1.Controls.Add(trackBarControl1);
            layoutControl1.Controls.Add(elementHost1);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new Size(715, 422);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // lblTime
            // 
            lblTime.Appearance.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            lblTime.Appearance.FontStyleDelta = FontStyle.Bold;
            lblTime.Appearance.Options.UseFont = true;
            lblTime.Location = new Point(693, 386);
            lblTime.Name = "lblTime";
            lblTime.Size = new Size(20, 16);
            lblTime.StyleController = layoutControl1;
            lblTime.TabIndex = 8;
            lblTime.Text = "-/-";
            // 
            // stopButton
            // 
            stopButton.AllowFocus = false;
            stopButton.Appearance.BackColor = Color.Transparent;
            stopButton.Appearance.BorderColor = Color.Transparent;
            stopButton.Appearance.ForeColor = DXSkinColors.ForeColors.Critical;
            stopButton.Appearance.Options.UseBackColor = true;
            stopButton.Appearance.Options.UseBorderColor = true;
            stopButton.Appearance.Options.UseForeColor = true;
            stopButton.AppearanceDisabled.BackColor = Color.Transparent;
            stopButton.AppearanceDisabled.BorderColor = Color.Transparent;
            stopButton.AppearanceDisabled.ForeColor = DXSkinColors.ForeColors.DisabledText;
            stopButton.AppearanceDisabled.Options.UseBackColor = true;
            stopButton.AppearanceDisabled.Options.UseBorderColor = true;
            stopButton.AppearanceDisabled.Options.UseForeColor = true;
            stopButton.AppearanceHovered.BackColor = Color.Transparent;
            stopButton.AppearanceHovered.BorderColor = Color.Transparent;
            stopButton.AppearanceHovered.ForeColor = DXSkinColors.ForeColors.Critical;
            stopButton.AppearanceHovered.Options.UseBackColor = true;
            stopButton.AppearanceHovered.Options.UseBorderColor = true;
            stopButton.AppearanceHovered.Options.UseForeColor = true;
            stopButton.AppearancePressed.BackColor = Color.Transparent;
            stopButton.AppearancePressed.BorderColor = Color.Transparent;
            stopButton.AppearancePressed.ForeColor = DXSkinColors.ForeColors.Critical;
            stopButton.AppearancePressed.Options.UseBackColor = true;
            stopButton.AppearancePressed.Options.UseBorderColor = true;
            stopButton.AppearancePressed.Options.UseForeColor = true;
            stopButton.ImageOptions.AllowGlyphSkinning = DefaultBoolean.True;
            stopButton.ImageOptions.Location = ImageLocation.MiddleCenter;
            stopButton.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Full;
            stopButton.ImageOptions.SvgImageSize = new Size(22, 22);
            stopButton.Location = new Point(42, 388);
            stopButton.MaximumSize = new Size(30, 30);
            stopButton.MinimumSize = new Size(30, 30);
            stopButton.Name = "stopButton";
            stopButton.Size = new Size(30, 30);
            stopButton.StyleController = layoutControl1;
            stopButton.TabIndex = 7;
            // 
            // trackBarControl1
            // 
            trackBarControl1.EditValue = null;
            trackBarControl1.Location = new Point(2, 364);
            trackBarControl1.Name = "trackBarControl1";
            trackBarControl1.Properties.Alignment = VertAlignment.Center;
            trackBarControl1.Properties.AutoSize = false;
            trackBarControl1.Properties.TickStyle = TickStyle.None;
            trackBarControl1.Size = new Size(711, 18);
            trackBarControl1.StyleController = layoutControl1;
            trackBarControl1.TabIndex = 5;
            // 
            // elementHost1
            // 
            elementHost1.Location = new Point(2, 2);
            elementHost1.Name = "elementHost1";
            elementHost1.Size = new Size(711, 358);
            elementHost1.TabIndex = 4;
            elementHost1.Text = "elementHost1";
            elementHost1.Child = mediaElement;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] {
                itemElementHost,
                itemTrackBar,
                itemBtnPlayPause,
                itemBtnStop,
                emptySpaceItem2,
                itemTime});
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new Size(715, 422);
            Root.TextVisible = false;
            // 
            // itemElementHost
            // 
            itemElementHost.Control = elementHost1;
            itemElementHost.Location = new Point(0, 0);
            itemElementHost.Name = "itemElementHost";
            itemElementHost.Size = new Size(715, 362);
            itemElementHost.TextSize = new Size(0, 0);
            itemElementHost.TextVisible = false;
            // 
            // itemTrackBar
            // 
            itemTrackBar.ContentHorzAlignment = HorzAlignment.Center;
            itemTrackBar.Control = trackBarControl1;
            itemTrackBar.Location = new Point(0, 362);
            itemTrackBar.Name = "itemTrackBar";
            itemTrackBar.Size = new Size(715, 22);
            itemTrackBar.TextSize = new Size(0, 0);
            itemTrackBar.TextVisible = false;
            // 
            // itemBtnStop
            // 
            itemBtnStop.Control = stopButton;
            itemBtnStop.Location = new Point(38, 384);
            itemBtnStop.Name = "itemBtnStop";
            itemBtnStop.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemBtnStop.Size = new Size(38, 38);
            itemBtnStop.TextSize = new Size(0, 0);
            itemBtnStop.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new Point(76, 384);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(615, 38);
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // itemTime
            // 
            itemTime.Control = lblTime;
            itemTime.Location = new Point(691, 384);
            itemTime.Name = "itemTime";
            itemTime.Size = new Size(24, 38);
            itemTime.TextSize = new Size(0, 0);
            itemTime.TextVisible = false;
            // 
            // itemBtnPlayPause
            // 
            itemBtnPlayPause.Control = playPauseBtn;
            itemBtnPlayPause.Location = new Point(0, 384);
            itemBtnPlayPause.Name = "itemBtnPlayPause";
            itemBtnPlayPause.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemBtnPlayPause.Size = new Size(38, 38);
            itemBtnPlayPause.TextSize = new Size(0, 0);
            itemBtnPlayPause.TextVisible = false;
            // 
            // playPauseBtn
            // 
            playPauseBtn.AllowFocus = false;
            playPauseBtn.Appearance.BackColor = Color.Transparent;
            playPauseBtn.Appearance.BorderColor = Color.Transparent;
            playPauseBtn.Appearance.Options.UseBackColor = true;
            playPauseBtn.Appearance.Options.UseBorderColor = true;
            playPauseBtn.AppearanceDisabled.BackColor = Color.Transparent;
            playPauseBtn.AppearanceDisabled.BorderColor = Color.Transparent;
            playPauseBtn.AppearanceDisabled.ForeColor = DXSkinColors.ForeColors.DisabledText;
            playPauseBtn.AppearanceDisabled.Options.UseBackColor = true;
            playPauseBtn.AppearanceDisabled.Options.UseBorderColor = true;
            playPauseBtn.AppearanceDisabled.Options.UseForeColor = true;
            playPauseBtn.AppearanceHovered.BackColor = Color.Transparent;
            playPauseBtn.AppearanceHovered.BorderColor = Color.Transparent;
            playPauseBtn.AppearanceHovered.Options.UseBackColor = true;
            playPauseBtn.AppearanceHovered.Options.UseBorderColor = true;
            playPauseBtn.AppearancePressed.BackColor = Color.Transparent;
            playPauseBtn.AppearancePressed.BorderColor = Color.Transparent;
            playPauseBtn.AppearancePressed.Options.UseBackColor = true;
            playPauseBtn.AppearancePressed.Options.UseBorderColor = true;
            playPauseBtn.ImageOptions.AllowGlyphSkinning = DefaultBoolean.True;
            playPauseBtn.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Full;
            playPauseBtn.ImageOptions.SvgImageSize = new Size(22, 22);
            playPauseBtn.Location = new Point(4, 388);
            playPauseBtn.MaximumSize = new Size(30, 30);
            playPauseBtn.MinimumSize = new Size(30, 30);
            playPauseBtn.Name = "playPauseBtn";
            playPauseBtn.Size = new Size(30, 30);
            playPauseBtn.StyleController = layoutControl1;
            playPauseBtn.TabIndex = 6;
            // 
            // VideoPlayerFFME
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "VideoPlayerFFME";
            Size = new Size(715, 422);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            layoutControl1.PerformLayout();
            ((ISupportInitialize)trackBarControl1.Properties).EndInit();
            ((ISupportInitialize)trackBarControl1).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)itemElementHost).EndInit();
            ((ISupportInitialize)itemTrackBar).EndInit();
            ((ISupportInitialize)itemBtnStop).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ((ISupportInitialize)itemTime).EndInit();
            ((ISupportInitialize)itemBtnPlayPause).EndInit();
            ResumeLayout(false);
        }
    }
}
