/*
 * Five write-only captions: headers for the list and details groups, and titles for the details,
 * rights and authentication-factor tabs.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ILiteAccessUserPersonMasterDetailsViewLocalizableElements
    {
        #region TabPages

        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
        string TabRightsText { set; }
        string TabAuthenticationFactorsText { set; }

        #endregion
    }
}
