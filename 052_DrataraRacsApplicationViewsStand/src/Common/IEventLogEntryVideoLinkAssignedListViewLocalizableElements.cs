/*
 * Holds captions for the video link grid's id, name, device, device channel and device repository
 * columns, plus the preview button text. Every member has both a getter and a setter.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryVideoLinkAssignedListViewLocalizableElements
    {
        string GridColumnVideoLinkIdCaption { get; set; }
        string GridColumnVideoLinkNameCaption { get; set; }
        string GridColumnDeviceCaption { get; set; }
        string GridColumnDeviceChannelCaption { get; set; }
        string ButtonShowPreviewText { get; set; }
        string GridColumnDeviceRepositoryColumnNameCaption { get; set; }
    }
}
