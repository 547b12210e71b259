/*
 * Set-only captions for the video player's buttons, its start and end time labels, and the group
 * and check box for database persistence. Shared dialog captions come through
 * IDialogLocalizableElements on IVideoPlayerView.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVideoPlayerViewLocalizableElements
    {
        string ButtonCloseText { set; }

        string ButtonSaveText { set; }

        string ButtonPersistInDatabaseText { set; }

        string ButtonDeleteFromDatabaseText { set; }

        string ButtonDownloadText { set; }

        string LabelStartDateTime { set; }

        string LabelEndDateTime { set; }

        string CheckIsPersistedInDatabaseText { set; }

        string GroupDatabasePersistanceText { set; }
    }
}
