/*
 * Write-only captions for the flag add view: info text, event id, remind date and comment.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryFlagAddViewLocalizableElements
    {
        string LabelInfo { set; }
        string LabelEventID { set; }
        string LabelRemindDate { set; }
        string LabelComment { set; }
    }
}
