/*
 * Captions for the image link grid columns and the preview button; every member is readable as
 * well as writable.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryImageLinkAssignedListViewLocalizableElements
    {
        string GridColumnImageLinkIdCaption { get; set; }
        string GridColumnImageLinkNameCaption { get; set; }
        string GridColumnDeviceCaption { get; set; }
        string GridColumnDeviceChannelCaption { get; set; }
        string ButtonShowPreviewText { get; set; }
        string GridColumnDeviceRepositoryColumnNameCaption { get; set; }
    }
}
