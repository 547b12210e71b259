/*
 * Write-only captions for the note-edit dialog, with the same four members as the add dialog's
 * caption contract.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IObjectMapNoteEditViewLocalizableElements
    {
        #region EditObjectMapNote

        string LabelNote { set; }
        string LabelAlwaysVisible { set; }
        string LabelImportance { set; }
        string GroupGeneralCaption { set; }
        #endregion

    }
}
