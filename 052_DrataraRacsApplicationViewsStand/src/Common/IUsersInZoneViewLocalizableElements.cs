/*
 * Set-only captions for the users-in-zone dialog's buttons and count label. The interface extends
 * IDialogLocalizableElements, so implementers also provide the shared dialog captions.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IUsersInZoneViewLocalizableElements : IDialogLocalizableElements
    {
        string ButtonReportText { set; }

        string ButtonRefreshText { set; }

        string ButtonShowPhotoText { set; }

        string ButtonColumnsSelectText { set; }

        string ButtonRestoreColumnsLayoutText { set; }

        string ButtonSaveLayoutText { set; }

        string ButtonCloseText { set; }

        string LabelUsersCount { set; }
    }
}
