/*
 * Declares the texts for the person picker. The grid captions and CustomizeColumnsText can be read
 * and written, while the three layout button captions can only be written.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessUserPersonSelectViewLocalizableElements
	{
		string GridColumnFirstNameCaption { get; set; }
		string GridColumnLastNameCaption { get; set; }
		string GridColumnGroupCaption { get; set; }
		string GridColumnGroupRepositoryCaption { get; set; }
		string GridColumnGroupNullText { get; set; }
		string GridColumnPhoneCaption { get; set; }
		string GridColumnEmailCaption { get; set; }
		string GridColumnExternalIdentifierCaption { get; set; }
		/// <summary>
		/// This caption is for a column of deleted persons, which the person list texts do not
		/// declare.
		/// </summary>
		string GridColumnDeletedCaption { get; set; }
		string CustomizeColumnsText { get; set; }
		string ButtonSelectColumnsText { set; }
		string ButtonRestoreDefaultLayoutText { set; }
		string ButtonSaveLayoutText { set; }
	}
}
