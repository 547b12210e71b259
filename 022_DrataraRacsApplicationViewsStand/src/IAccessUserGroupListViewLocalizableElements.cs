namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Defines the localizable elements for the access user group list view
	/// </summary>
	public interface IAccessUserGroupListViewLocalizableElements
	{
		/// <summary>
		/// Sets the Parent AccessUserGroup column caption
		/// </summary>
		string GridColumnParentCaption { get; set; }

		/// <summary>
		/// Sets the Parent AccessUserGroup column repository caption
		/// </summary>
		string GridColumnParentRepositoryCaption { get; set; }

		/// <summary>
		/// Sets the Parent AccessUserGroup repository null text
		/// </summary>
		string GridColumnParentNullText { get; set; }
	}
}
