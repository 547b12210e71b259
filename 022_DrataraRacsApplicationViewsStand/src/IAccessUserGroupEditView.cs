using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Defines the behavior of the Access User Group Edit View
	/// </summary>
	public interface IAccessUserGroupEditView : IEditView, IAccessUserGroupEditViewLocalizableElements
	{
		/// <summary>
		/// Holds the Events object reference
		/// </summary>
		IAccessUserGroupEditViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Fills the View Controls
		/// </summary>
		/// <param name="accessUserGroup">The Access User Group to display</param>
		/// <param name="groups">All user access groups</param>
		void FillControls(AccessUserGroup accessUserGroup, AccessUserGroup[] groups);

		/// <summary>
		/// Matches the View Height to the Default Value Edit Mode
		/// </summary>
		void MatchViewHeightToDefaultValueEditMode();

		/// <summary>
		/// Gets the access group name
		/// </summary>
        string GroupName { get; }

		/// <summary>
		/// Gets the parent id
		/// </summary>
        int? ParentId { get; }

		/// <summary>
		/// Gets the access group description
		/// </summary>
        string Description { get; }

		/// <summary>
		/// Port labels are declared here on the edit view itself, not in
		/// IAccessUserGroupEditViewLocalizableElements, so a localizer of that interface alone will
		/// not set them.
		/// </summary>
		string LabelPortTemplate { set; }
		/// <summary>
		/// Sets the title for the port master group field.
		/// </summary>
		string LabelPortMasterGroup { set; }
		/// <summary>
		/// Sets the Group Port label.
		/// </summary>
		string GroupPortText { set; }

		/// <summary>
		/// Gets the access group portTemplateID
		/// </summary>
		int? PortTemplateId { get; }

		/// <summary>
		/// Gets the access group portMasterGroupId
		/// </summary>
		int? PortMasterGroupId { get; }
		/// <summary>
		/// Gets the ZSRK court code currently in the editor.
		/// </summary>
		string ZsrkCourtCode { get; }

		/// <summary>
		/// Shows the port controls; without this call the port template and master group values are
		/// not shown.
		/// </summary>
		void ShowPortControl();
		/// <summary>
		/// Shows the ZSRK group holding the court code field.
		/// </summary>
		void ShowZsrkGroup();
		/// <summary>
		/// Fills the port template list the PortTemplateId selection is made from.
		/// </summary>
		void FillPortTemplates(IList<PortTemplate> portTemplates);
		/// <summary>
		/// Fills the port master group list the PortMasterGroupId selection is made from.
		/// </summary>
		void FillPortMasterGroups(IList<PortMasterGroup> portMasterGroups);

		/// <summary>
		/// Locks the parent group selection so ParentId cannot be changed in this edit session.
		/// </summary>
		void LockGroupSelection();
	}
}
