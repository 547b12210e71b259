/*
 * Write-only caption setters for the printer details view, covering the name, description, printer
 * and paper kind labels.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IPrinterSettingsDetailsViewLocalizableElements
    {
        string LabelName { set; }

        string LabelDescription { set; }

        string LabelPrinterName { set; }

        string LabelPaperKind { set; }
    }
}
