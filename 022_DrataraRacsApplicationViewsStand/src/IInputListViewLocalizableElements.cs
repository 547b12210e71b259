/*
 * Captions for the eight grid columns of the input list view, given get and set so a presenter can
 * write localized text and also read it back.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IInputListViewLocalizableElements
	{
        string GridColumnDeviceObjectCaption { get; set; }
        string GridColumnActivityScheduleCaption { get; set; }
        string GridColumnBelongsToCaption { get; set; }
        string GridColumnIsMultifunctionCaption { get; set; }
        string GridColumnFunctionLimitCaption { get; set; }
        string GridColumnLcdMessageCaption { get; set; }
        string GridColumnKeypadShortcutCaption { get; set; }
        string GridColumnUsagesCaption { get; set; }
    }
}
