namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Defines the localizable elements for the access user group add view
	/// </summary>
	public interface IAccessUserGroupAddViewLocalizableElements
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
		/// Sets the title for the port template field
		/// </summary>
		string LabelPortTemplate { set; }

		/// <summary>
		/// Sets the title for the port master group field
		/// </summary>
		string LabelPortMasterGroup { set; }

		/// <summary>
		/// Sets the ZSRK Court Code label
		/// </summary>
		string LabelZsrkCourtCode { set; }

		/// <summary>
		/// Sets the Group Port label
		/// </summary>
		string GroupPortText { set; }

		/// <summary>
		/// Sets the Group ZSRK label
		/// </summary>
		string GroupZsrkText { set; }

		/// <summary>
		/// Sets the None label
		/// </summary>
		string NullText { set; }

		/// <summary>
		/// Combobox Parent AccessUserGroup column name caption
		/// </summary>
		string ComboBoxParentColumnNameCaption { set; }

		/// <summary>
		/// Sets the Parent AccessUserGroup set as root Button Text
		/// </summary>
		string LabelParentSetAsRootButtonText { set; }

		/// <summary>
		/// Definition of group labels
		/// </summary>
		string GroupGeneralText { set; }

		/// <summary>
		/// Sets the text shown when no port master group is selected, separate from NullText used
		/// for the other fields.
		/// </summary>
		string PortMasterGroupNullText { set; }
	}
}
