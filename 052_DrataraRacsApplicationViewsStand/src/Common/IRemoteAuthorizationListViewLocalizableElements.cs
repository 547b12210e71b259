/*
 * Captions for the remote authorization list: the access point selection label and its select and
 * unselect buttons, nine grid column headers, the clear, grant, deny and processed buttons, and an
 * unknown-object text.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IRemoteAuthorizationListViewLocalizableElements
	{
		#region Public Properties 
		string LabelSelectAccessPoints { get; set; }
		string GridColumnAccessControllerCaption { get; set; }
		string GridColumnAccessPointCaption { get; set; }
		string GridColumnAccessUserCaption { get; set; }
		string GridColumnLoggedAtCaption { get; set; }
		string GridColumnStatusCaption { get; set; }
		string GridColumnAuthorizationModeCaption { get; set; }
		string GridColumnRespondedAtCaption { get; set; }
		string GridColumnRespondedByCaption { get; set; }
		string GridColumnCommentCaption { get; set; }
		/// <summary>
		/// This caption and the two select and unselect point captions are write-only; the others
		/// can also be read back.
		/// </summary>
		string ButtonClearText { set; }
		string ButtonGrantText { get; set; }
		string ButtonDenyText { get; set; }
		string ButtonProcessedText { get; set; }

		string TextUnknownObject { get; set; }
		string ButtonSelectAllPointsText { set; }
		string ButtonUnselectAllPointsText { set; }
		#endregion
	}
}
