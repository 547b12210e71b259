/*
 * Write-only captions for the note-add dialog's note, always-visible and importance fields, and
 * for its general group.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IObjectMapNoteAddViewLocalizableElements
    {
        #region AddObjectMapNote

        string LabelNote { set; }
        string LabelAlwaysVisible { set; }
        string LabelImportance { set; }
        string GroupGeneralCaption { set; }
        #endregion

    }
}
