/*
 * Adds to the inherited details captions the device combo's empty-selection text and captions for
 * three grid columns: description, address and device.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPosTerminalEditViewLocalizableElements: IPosTerminalDetailsViewLocalizableElements
    {
        string LabelDeviceNullText { set; }
        
        string GridColumnDescriptionCaption { set; }
        string GridColumnAddressCaption { set; }
        string GridColumnDeviceCaption { set; }
    }
}
