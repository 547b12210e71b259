/*
 * Column captions for the function key grid, covering device object, key number, schedule, owner,
 * multifunction flag, function limit, press type and usage count, each both settable and readable.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IFunctionKeyListViewLocalizableElements
    {
        string GridColumnDeviceObjectCaption { get; set; }
        string GridColumnFunctionKeyNumberCaption { get; set; }
        string GridColumnActivityScheduleCaption { get; set; }
        string GridColumnBelongsToCaption { get; set; }
        string GridColumnIsMultifunctionCaption { get; set; }
        string GridColumnFunctionLimitCaption { get; set; }
        string GridColumnPressTypeCaption { get; set; }
        string GridColumnUsagesCaption { get; set; }
    }
}
