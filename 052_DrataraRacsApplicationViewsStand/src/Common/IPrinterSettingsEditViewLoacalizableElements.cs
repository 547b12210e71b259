/*
 * Caption setters for the printer edit view's labels, general group and test button, all
 * write-only so the view only receives text.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IPrinterSettingsEditViewLoacalizableElements
    {
        string LabelName { set; }

        string LabelDescription { set; }

        string LabelGroupGeneral { set; }

        string LabelPrinterName { set; }

        string LabelPaperKind { set; }

        string ButtonPrintTestText { set; }
    }
}
