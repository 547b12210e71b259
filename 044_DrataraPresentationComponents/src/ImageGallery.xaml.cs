/*
 * Gallery control that decodes byte-array image sources into timestamped bitmaps, exposed through
 * Images for binding. It reports the timestamp of the image maximized in its flow layout, and
 * raises SelectedImageChanged whenever that element changes.
 */
using DevExpress.Utils.Extensions;
using DevExpress.Xpf.Core;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Utils.Helpers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace Dratara.Presentation.Components
{
    public partial class ImageGallery : UserControl
    {
        public event EventHandler SelectedImageChanged;

        private readonly ObservableCollectionCore<BitmapImageWithDateTime> _images = new ObservableCollectionCore<BitmapImageWithDateTime>();

        public ImageGallery()
        {
            InitializeComponent();
        }

        public IEnumerable Images { get { return _images; } }

        public void SetImages(List<ImageSource> imageSources)
        {
            _images.Clear();
            // BeginUpdate and EndUpdate batch the adds so bound views refresh once rather than
            // once per image.
            _images.BeginUpdate();
            foreach (var imageSource in imageSources)
            {
                var image = new BitmapImageWithDateTime();
                image.Image = new BitmapImage();
                // StreamSource must be assigned between BeginInit and EndInit for the bitmap to
                // load from it.
                image.Image.BeginInit();
                image.Image.StreamSource = new MemoryStream(imageSource.Stream);
                image.Image.EndInit();
                image.DateTime = imageSource.DateTime;
                _images.Add(image);
            }

            _images.EndUpdate();

            // After decoding, each source's Stream is replaced with an empty array, so the
            // caller's list no longer references the raw bytes.
            imageSources.ForEach(imagesource => imagesource.Stream = new byte[0]);
        }

        public void ClearImages()
        {
            _images.ForEach(image => image.Image.StreamSource.Dispose());
            _images.Clear();
        }

        public DateTime? SelectedImageDateTime
        {
            get
            {
                // Null when no container is maximized, meaning no image is selected.
                var container = layoutImages.MaximizedElement as ImageContainer;
                if (container == null)
                    return null;
                var bitmapWithDatetime = container.Content as BitmapImageWithDateTime;
                return bitmapWithDatetime.DateTime;
            }
        }

        private void LayoutImagesItemsSizeChanged(object sender, ValueChangedEventArgs<Size> e)
        {
            // The axis with a finite new width keeps its value; otherwise Width becomes NaN and
            // sizes automatically.
            var size = layoutImages.MaximizedElementOriginalSize;
            if (!double.IsInfinity(e.NewValue.Width))
                size.Height = double.NaN;
            else
                size.Width = double.NaN;

            layoutImages.MaximizedElementOriginalSize = size;
        }

        private void LayoutImagesMaximizedElementChanged(object sender, ValueChangedEventArgs<FrameworkElement> e)
        {
            // Raised with a null sender, including when the layout returns to having nothing
            // maximized.
            if (SelectedImageChanged != null)
                SelectedImageChanged(null, EventArgs.Empty);
        }
    }
}
