/*
 * Holds set-only captions for the alert list grid's four columns and its Confirm and Confirm All
 * buttons.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// Interface for localizable Alert list elements.
	/// </summary>
	public interface IAlertListViewLocalizableElements
	{
		string GridColumnEventCaption { set; }
		string GridColumnPreviewCaption { set; }
		string GridColumnRequiresConfirmationCaption { set; }
		string GridColumnConfirmedCaption { set; }
		string ButtonConfirmText { set; }
		string ButtonConfirmAllText { set; }
	}
}
