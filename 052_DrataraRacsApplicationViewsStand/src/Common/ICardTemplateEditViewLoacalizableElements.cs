/*
 * Write-only captions for the card template edit form: its labels, the designer bar button and the
 * general group.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICardTemplateEditViewLoacalizableElements
    {
        string LabelName { set; }

        string LabelDescription { set; }

        string LabelTemplate { set; }

        string ShowDesignerBarButtonText { set; }

        string LabelOrientation { set; }

        string GroupGeneralText { set; }
    }
}
