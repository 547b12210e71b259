/*
 * Set-only captions of the object filter: the check boxes for each object kind, the select-all and
 * unselect-all buttons, the search popup and the object column header.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IUserObjectsFilterLocalizableElements
    {
        string CheckGroupsText { set; }

        string CheckPersonsText { set; }

        string CheckVisitorsText { set; }

        string CheckAssetsText { set; }

        string CheckFilterText { set; }

        string LabelSelectObjects { set; }

        string ButtonSelectAllText { set; }

        string ButtonUnselectAllText { set; }

        string PopupSearchText { set; }

        string ComboBoxSelectObjectColumnNameCaption { set; }
    }
}
