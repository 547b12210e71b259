/*
 * Image gallery dialog that lists image sources. It can show a no-images notice, disable or enable
 * its controls, and show a close button.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Cctv.Common;
using System;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IImageGalleryView: IDialog, IImageGalleryViewLocalizableElements
    {
        IImageGalleryViewEvents EventsHandler { get; set; }
        void FillControls(List<ImageSource> imageSources);
        void ShowNoImagesInfo();
        void DisableControls();
        void EnableControls();
        /// <summary>
        /// Nullable, so callers must handle the case where no date and time is available.
        /// </summary>
        DateTime? SelectedImageDateTime { get; }
        /// <summary>
        /// Readable and writable, unlike the selected time, so the handler can set the saved state
        /// after persisting or deleting.
        /// </summary>
        bool IsSelectedImageSavedInDatabase { get; set; }
        void ShowCloseButton();
    }
}
