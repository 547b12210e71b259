/*
 * Write-only captions for the clear view's cutoff, keep-alarms, shrink and backup options, plus
 * the progress group header.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryClearViewLocalizableElements
    {
        string LabelToDateTime { set; }
        string LabelKeepAlarmEvents { set; }
        string LabelShrinkDatabase { set; }
        string LabelShrinkDatabaseInfo { set; }
        string LabelCreateDatabaseBackup { set; }
        string GroupProgressText { set; }
    }
}
