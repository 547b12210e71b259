/*
 * Write-only captions for the printer master-details screen: list and details group headers, the
 * details tab and the general field labels.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IPrinterSettingsMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }

        string DetailsGroupHeaderText { set; }

        string TabDetailsText { set; }

        string LabelName { set; }

        string LabelDescription { set; }

        string LabelGroupGeneral { set; }
    }
}
