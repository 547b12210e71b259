/*
 * Readable and writable captions for the zone grid's passback and communication server columns,
 * plus NoneText, which has a getter here, unlike in the add, edit and details forms.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IGlobalAccessZoneListViewLocalizableElements
    {
        string GridColumnPassbackModeCaption { get; set; }
        string GridColumnPassbackTimeoutCaption { get; set; }
        string GridColumnPassbackActivityScheduleColumnCaption { get; set; }
        string GridColumnPassbackResetScheduleCaption { get; set; }
        string GridColumnCommunicationServerCaption { get; set; }
        string NoneText { get; set; }
    }
}
