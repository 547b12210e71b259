using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Defines the behavior of the Access User Group Details View
	/// </summary>
	public interface IAccessUserGroupDetailsView : IDetailsView, IAccessUserGroupDetailsViewLocalizableElements
	{
		/// <summary>
		/// Holds the Events object reference
		/// </summary>
		IAccessUserGroupDetailsViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Fills the View Controls
		/// </summary>
		/// <param name="accessUserGroup">AccessUserGroup to be displayed</param>
		/// <param name="groups">AccessUserGroup's list to fill grid</param>
		void FillControls(AccessUserGroup accessUserGroup, IList<AccessUserGroup> groups);
		/// <summary>
		/// Fills the port template list the displayed group's template is shown against; call it
		/// before or with FillControls so the selection can resolve.
		/// </summary>
		void FillPortTemplates(IList<PortTemplate> portTemplates);
		/// <summary>
		/// Fills the port master group list the displayed group's master group is shown against.
		/// </summary>
		void FillPortMasterGroups(IList<PortMasterGroup> portMasterGroups);
		/// <summary>
		/// Shows the port controls; this read-only view gets the same show calls as the add and
		/// edit views.
		/// </summary>
		void ShowPortControl();
		/// <summary>
		/// Shows the ZSRK group with the court code label.
		/// </summary>
		void ShowZsrkGroup();
	}
}
