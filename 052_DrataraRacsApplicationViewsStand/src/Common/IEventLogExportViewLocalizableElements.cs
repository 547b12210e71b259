/*
 * Write-only texts for the export dialog's format label, description tab, and apply and cancel
 * buttons.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogExportViewLocalizableElements
    {
        string LabelFormat { set; }
        string TabDescriptionText { set; }
        string ButtonApplyText { set; }
        string ButtonCancelText { set;  }
    }
}
