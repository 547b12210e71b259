/*
 * Write-only label, group and button texts for the access preview screen, including the column
 * name and empty-selection text of the object-instance combo box.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessPreviewViewLocalizableElements
    {
        string LabelStartDate { set; }

        string LabelEndDate { set; }

        string LabelObjectType { set; }

        string LabelObjectInstance { set; }

        string GroupWhereText { set; }

        string GroupWhenText { set; }

        string GroupPresentAccessPreview { set; }

        string ComboBoxObjectInstanceColumnNameText { set; }

        string ComboBoxObjectInstanceNullText { set; }

        string ButtonLoadText { set; }
    }
}
