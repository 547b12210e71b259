/*
 * Declares what an assign screen listing the users allowed for an access user asset must provide.
 * Its localizable members are write-only, so a caller can push type descriptions and captions but
 * cannot read them back. FillControls takes AccessRightsUserViewData rows, and ShowReport receives
 * header, footer, author and date texts already prepared as strings.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessUserAssetAllowedUsersViewLocalizableElements
    {
        string AccessPersonTypeDescription { set; }
        string TypeColumnCaption { set; }
        string AccessVisitorTypeDescription { set; }
        string AccessAssetTypeDescription { set; }
        string ButtonReportText { set; }
    }

    public interface IAccessUserAssetAllowedUsersView : IAssignView, IAccessUserAssetAllowedUsersViewLocalizableElements
    {
        IAccessUserAssetAllowedUsersViewEvents EventsHandler { get; set; }
        void FillControls(IList<AccessRightsUserViewData> persons);
        void ShowReport(string header, string footer, string reportCreatedBy, string reportDateText);
    }
}
