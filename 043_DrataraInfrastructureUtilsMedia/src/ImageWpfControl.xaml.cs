/*
 * A WPF control that is its own binding source, holding raw bytes for a video frame and a fallback
 * image, plus the fallback's visibility and a stretch mode, and raising PropertyChanged on each
 * set.
 */
namespace Dratara.Infrastructure.Utils.Media
{
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    public partial class ImageWpfControl : UserControl, INotifyPropertyChanged
    {
        private byte[] _videoImage;
        private byte[] _noVideoImage;
        /// <summary>
        /// Starts as Visibility's default value, Visible, until a caller sets it.
        /// </summary>
        private Visibility _visibleNoVideoImage;
        /// <summary>
        /// Uniform keeps the image's aspect ratio until a caller picks another mode.
        /// </summary>
        private Stretch _pictureStretch = Stretch.Uniform;

        public ImageWpfControl()
        {
            this.InitializeComponent();
            // Bindings in this control's markup resolve against its own properties rather than an
            // inherited data context.
            this.DataContext = this;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public byte[] VideoImage
        {
            get { return _videoImage; }
            set
            {
                // Notifies on every assignment, even the same array or null.
                _videoImage = value;
                this.OnPropertyChanged("VideoImage");
            }
        }
        public byte[] NoVideoImage
        {
            get { return _noVideoImage; }
            set
            {
                _noVideoImage = value;
                this.OnPropertyChanged("NoVideoImage");
            }
        }

        public Visibility VisibleNoVideoImage
        {
            get { return _visibleNoVideoImage; }
            set
            {
                _visibleNoVideoImage = value;
                this.OnPropertyChanged("VisibleNoVideoImage");
            }
        }

        /// <summary>
        /// How the video image fills the control.
        /// </summary>
        public Stretch PictureStretch
        {
            get { return _pictureStretch; }
            set
            {
                _pictureStretch = value;
                this.OnPropertyChanged("PictureStretch");
            }
        }

        protected void OnPropertyChanged(String name)
        {
            // Skips raising when there are no subscribers; name must match the property exactly.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

    }
}
