/*
 * Captions for the flag edit view; it extends the shared edit-view caption set with postpone info,
 * event id, remind date and comment.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryFlagMonitViewLocalizableElements : IEditViewLocalizableElements
    {
        string LabelPostponeInfo { set; }
        string LabelEventID { set; }
        string LabelRemindDate { set; }
        string LabelComment { set; }
    }
}
