/*
 * Write-only captions for the event id and comment labels of the comment edit view.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryCommentEditViewLocalizableElements
    {
        string LabelEventID { set; }
        string LabelComment { set; }
    }
}
