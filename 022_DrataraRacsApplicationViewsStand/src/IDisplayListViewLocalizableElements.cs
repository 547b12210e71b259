/*
 * Readable, settable caption for the device object grid column.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IDisplayListViewLocalizableElements
    {
        string GridColumnDeviceObjectCaption { get; set; }
    }
}
