/*
 * Set-only captions for the add card template form, including the bar button that opens the
 * designer.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICardTemplateAddViewLocalizableElements
    {
        string LabelName { set; }

        string LabelDescription { set; }

        string LabelTemplate { set; }

        string ShowDesignerBarButtonText { set; }

        string GroupGeneralText { set; }

        string LabelOrientation { set; }
    }
}
