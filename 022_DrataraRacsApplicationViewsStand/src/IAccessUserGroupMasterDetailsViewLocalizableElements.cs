namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Defines the localizable elements for the access user group master details view
	/// </summary>
	public interface IAccessUserGroupMasterDetailsViewLocalizableElements
	{
		/// <summary>
		/// Sets the text of the list group header
		/// </summary>
		string ListGroupHeaderText { set; }

		/// <summary>
		/// Sets the text of the details group header
		/// </summary>
		string DetailsGroupHeaderText { set; }

		/// <summary>
		/// Sets the text of the details tab
		/// </summary>
		string TabDetailsText { set; }

		/// <summary>
		/// Sets the text of the rights tab
		/// </summary>
		string TabRightsText { set; }

		/// <summary>
		/// Sets the text of the kone rights tab
		/// </summary>
		string TabKoneRightsText { set; }

		/// <summary>
		/// Sets the text of the persons tab
		/// </summary>
		string TabPersonsText { set; }

		/// <summary>
		/// Sets the text of the assets tab
		/// </summary>
		string TabAssetsText { set; }

		/// <summary>
		/// Sets the text of the child groups tab
		/// </summary>
		string TabChildGroupsText { set; }

		/// <summary>
		/// Sets the text of the visitors group tab
		/// </summary>
		string TabVisitorsText { set; }

		/// <summary>
		/// Sets the text of the port profile group tab
		/// </summary>
		string TabPortProfileText { set; }

		/// <summary>
		/// Sets the text of the organizations group tab
		/// </summary>
		string TabOrganizationsText { set; }
	}
}
