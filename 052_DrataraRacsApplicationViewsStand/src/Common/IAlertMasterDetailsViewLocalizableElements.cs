namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// Interface for localizable Alert master-details elements.
	/// </summary>
	public interface IAlertMasterDetailsViewLocalizableElements
	{
		/// <summary>
		/// Title of the whole screen, besides the list and details group headers.
		/// </summary>
		string HeaderText { set; }
		string ListGroupHeaderText { set; }
		string DetailsGroupHeaderText { set; }
		string TabDetailsText { set; }
	}
}
