/*
 * Write-only captions for the note grid's columns: the linked object's name and custom text,
 * importance, the always-visible flag, and who added or updated the note and when.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IObjectMapNoteListViewLocalizableElements
    {
		#region Grid

		string GridColumnConnectedObjectNameCaption { set; }

		string GridColumnImportanceCaption { set; }

		string GridColumnAlwaysVisibleCaption { set; }

        string GridColumnConnectedObjectCustomText { set; }

		string GridColumnAddedDateCaption { set; }

		string GridColumnUpdatedDateCaption { set; }

		string GridColumnAddedByCaption { set; }

		string GridColumnUpdatedByCaption { set; }

		#endregion

    }
}
