/*
 * Column captions and fixed texts for the event list grid. Unlike the details and edit caption
 * sets, every member has both a getter and a setter, so captions can be read back as well as set.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventListViewLocalizableElements
    {
        string GridColumnCodeCaption {get; set; }
        string GridColumnIconCaption { get; set; }
        string GridColumnSeverityCaption { get; set; }
        string GridColumnDefaultCategoryCaption { get; set; }
        string GridColumnSoundCaption { get; set; }
        string GridColumnAlarmCaption { get; set; }
        string GridColumnActionsCaption { get; set; }
        string GridColumnNotifyLevelCaption { get; set; }
        string NotSupportedText { get; set; }
        string GridColumnNotifyFilterCaption { get; set; }
        string GridColumnNotifyScheduleCaption { get; set; }
        string GridColumnNoneCaption { get; set; }
    }
}
