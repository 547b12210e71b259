namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Defines the localizable elements for the access user group edit view
	/// </summary>
	public interface IAccessUserGroupEditViewLocalizableElements
	{
		/// <summary>
		/// Sets the title for the name field
		/// </summary>
		string LabelName { set; }

		/// <summary>
		/// Sets the title for the parent field
		/// </summary>
		string LabelParent { set; }

		/// <summary>
		/// Sets the title for the description
		/// </summary>
		string LabelDescription { set; }

		/// <summary>
		/// Sets the title for the zsrk court code
		/// </summary>
		string LabelZsrkCourtCode { set; }

		/// <summary>
		/// Sets the Parent AccessUserGroup set as root Button Text
		/// </summary>
		string LabelParentSetAsRootButtonText { set; }

		/// <summary>
		/// Sets the None label
		/// </summary>
		string NullText { set; }

		/// <summary>
		/// Definition of group labels
		/// </summary>
		string GroupGeneralText { set; }

		/// <summary>
		/// Sets the Group Zsrk label
		/// </summary>
		string GroupZsrkText { set; }

		/// <summary>
		/// Combobox Parent AccessUserGroup column name caption
		/// </summary>
		string ComboBoxParentColumnNameCaption { set; }

		/// <summary>
		/// Sets the text shown when no port master group is selected; port labels other than this
		/// one live on IAccessUserGroupEditView.
		/// </summary>
		string PortMasterGroupNullText { set; }
	}
}
