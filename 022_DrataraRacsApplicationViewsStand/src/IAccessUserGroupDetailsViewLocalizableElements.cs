namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Defines the localizable elements for the access user group details view
	/// </summary>
	public interface IAccessUserGroupDetailsViewLocalizableElements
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
		/// Sets the title for the port template field
		/// </summary>
		string LabelPortTemplate { set; }

		/// <summary>
		/// Sets the title for the port master group field
		/// </summary>
		string LabelPortMasterGroup { set; }

		/// <summary>
		/// Sets the Group Port label
		/// </summary>
		string GroupPortText { set; }

		/// <summary>
		/// Sets the Group Zsrk label
		/// </summary>
		string GroupZsrkText { set; }

		/// <summary>
		/// Sets the None label
		/// </summary>
		string NullText { set; }

		/// <summary>
		/// Definition of group labels
		/// </summary>
		string GroupGeneralText { set; }

		/// <summary>
		/// Sets the text shown when the group has no port master group.
		/// </summary>
		string PortMasterGroupNullText { set; }
	}
}
