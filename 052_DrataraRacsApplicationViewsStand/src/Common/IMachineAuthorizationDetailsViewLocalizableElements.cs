/*
 * Write-only captions for the authorization details: controller, access point, user, status,
 * request and response times, and the user and general group headers.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IMachineAuthorizationDetailsViewLocalizableElements
    {
        #region Columns

        string LabelAccessController { set; }
        string LabelAccessPoint { set; }
        string LabelAccessUser { set; }
        string LabelStatus { set; }
        string LabelRequestedAt { set; }
        string LabelRespondedAt { set; }
        string GroupUserText { set; }
        string GroupGeneralText { set; }

        #endregion
    }
}
