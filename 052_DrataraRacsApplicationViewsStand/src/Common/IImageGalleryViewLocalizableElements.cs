/*
 * Write-only gallery texts: close, save, persist and delete button labels, the persisted check
 * label, the database group header, and the text shown when there are no images.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IImageGalleryViewLocalizableElements
    {
        string ButtonCloseText { set; }
        string ButtonSaveText { set; }
        string ButtonPersistInDatabaseText { set; }
        string ButtonDeleteFromDatabaseText { set; }
        string CheckIsPersistedInDatabaseText { set; }
        string GroupDatabasePersistanceText { set; }
        string NoImagesText { set; }
    }
}
