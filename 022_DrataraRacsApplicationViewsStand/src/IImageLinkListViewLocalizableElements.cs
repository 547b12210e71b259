/*
 * Readable and writable captions for the image link grid: four column headers, plus name-column
 * captions for the object instance and device repository items used in those columns.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IImageLinkListViewLocalizableElements
    {
        string GridColumnObjectType { get; set; }
        string GridColumnObjectInstance { get; set; }
        string GridColumnDevice { get; set; }
        string GridColumnDeviceChannel { get; set; }
        string GridColumnObjectInstanceRepositoryColumnNameCaption { get; set; }
        string GridColumnDeviceRepositoryColumnNameCaption { get; set; }
    }
}
