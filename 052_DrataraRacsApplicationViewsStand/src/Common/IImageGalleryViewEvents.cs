/*
 * Gallery dialog callbacks for close, save and download, for persisting to or deleting from the
 * database, and for changes in the selected image.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IImageGalleryViewEvents: IDialogEvents
    {
        void OnCloseCommand();
        void OnSaveCommand();
        void OnDownloadCommand();
        void OnPersistInDatabaseCommand();
        void OnDeleteFromDatabaseCommand();
        void OnSelectedImageChanged();
    }
}
