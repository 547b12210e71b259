/*
 * Write-only setters that push localized captions into the printer add view's labels, general
 * group and test button.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IPrinterSettingsAddViewLocalizableElements
    {
        string LabelName { set; }

        string LabelDescription { set; }

        string LabelGroupGeneral { set; }

        string LabelPrinterName { set; }

        string LabelPaperKind { set; }

        string ButtonPrintTestText { set; }
    }
}
