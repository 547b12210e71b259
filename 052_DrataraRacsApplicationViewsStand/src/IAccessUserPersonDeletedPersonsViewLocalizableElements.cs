/*
 * Texts for the deleted persons view: four column captions with getters and setters, and three
 * set-only button captions for close, restore and permanent delete.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserPersonDeletedPersonsViewLocalizableElements
    {
        string GridColumnStatusCaption { get; set; }
        string GridColumnAccessUserCaption { get; set; }
        string GridColumnCheckedCaption { get; set; }
        string GridColumnExternalIdentifierCaption { get; set; }

        string ButtonCloseText { set; }
        string ButtonRestoreText { set; }
        string ButtonDeletePermanentlyText { set; }
    }
}
