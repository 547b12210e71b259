using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The pictures of an image link around a moment: its count of pictures, the first its back offset before the
    /// moment, the next each its interval later, read from the link's device by its driver; the one selected is
    /// saved to the user's pictures. No picture is stored in the database (nothing stores media), so none is
    /// persisted or deleted there.
    /// </summary>
    [ViewPresenter]
    public class ImageGalleryViewPresenter : BaseViewPresenter<IImageGalleryView>, IImageGalleryViewPresenter, IImageGalleryViewEvents
    {
        private readonly List<ImageSource> _images = new List<ImageSource>();

        public ImageGalleryViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.ImageLink;

        private IImageGalleryView GalleryView
        {
            get { return View as IImageGalleryView; }
        }

        public override void OnLoaded()
        {
            var parameters = (CctvLinkMediaViewParameters)ViewParameters;
            var devices = Services.Data<ICctvDeviceProxyService>();
            var link = devices.GetImageLinkById(parameters.LinkId);
            var device = link == null ? null : devices.GetById(link.DeviceID);
            try
            {
                if (device != null)
                    _images.AddRange(CctvPreviews.WithDevice(device, adapter => Enumerable.Range(0, Math.Max(1, link.ImageCount))
                        .Select(i => adapter.GetPicture(link.DeviceChannel, parameters.Moment.AddSeconds(i * link.IntervalBetweenImages - link.BackOffset), null))
                        .Where(image => image?.Stream != null && image.Stream.Length > 0)
                        .ToList()) ?? new List<ImageSource>());
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
            if (_images.Count == 0)
            {
                GalleryView.ShowNoImagesInfo();
                GalleryView.ShowCloseButton();
                return;
            }
            GalleryView.FillControls(_images);
            GalleryView.IsSelectedImageSavedInDatabase = false;
            GalleryView.EnableControls();
        }

        /// <summary>Writes the selected picture to the user's pictures, named after its time.</summary>
        public void OnSaveCommand()
        {
            var time = GalleryView.SelectedImageDateTime;
            var image = _images.FirstOrDefault(i => i.DateTime == time);
            if (image == null)
                return;
            var target = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures),
                string.Format("{0:yyyy-MM-dd HH-mm-ss}.{1}", image.DateTime, image.Extension));
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.WriteAllBytes(target, image.Stream);
            ViewLoader.ShowInfo(target);
        }

        public void OnSelectedImageChanged()
        {
        }

        public void OnDownloadCommand()
        {
        }

        public void OnPersistInDatabaseCommand()
        {
        }

        public void OnDeleteFromDatabaseCommand()
        {
        }

        public void OnCloseCommand()
        {
            Close();
        }

        public void OnOkCommand()
        {
            Close();
        }

        public void OnCancelCommand()
        {
            Close();
        }
    }
}
