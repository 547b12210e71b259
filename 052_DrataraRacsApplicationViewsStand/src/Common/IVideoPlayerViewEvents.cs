/*
 * Callbacks for the video player dialog: close, save, download, and storing the video in or
 * deleting it from the database.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVideoPlayerViewEvents : IDialogEvents
    {
        void OnCloseCommand();

        void OnSaveCommand();

        void OnDownloadCommand();

        void OnPersistInDatabaseCommand();

        void OnDeleteFromDatabaseCommand();
    }
}
