using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Defines the behavior of the Access User Group List View
	/// </summary>
	public interface IAccessUserGroupListView : IListView, IAccessUserGroupListViewLocalizableElements
	{
		/// <summary>
		/// Holds the Events object reference
		/// </summary>
		IAccessUserGroupListViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Fills the View Controls
		/// </summary>
		/// <param name="accessUserGroups">List of all fetched AccessUserGroups</param>
		void FillControls(AccessUserGroup[] accessUserGroups);

		/// <summary>
		/// Fills the View Parent group list
		/// </summary>
		/// <param name="groups">List of all fetched AccessUserGroups</param>
		void FillParentGroups(IList<AccessUserGroup> groups);

		/// <summary>
		/// Adds the new AccessUserGroup to the grid without selecting it
		/// </summary>
		/// <param name="accessUserGroup"></param>
		void AddRowWithoutSelectingIt(AccessUserGroup accessUserGroup);

		/// <summary>
		/// Gets or sets a value that determines wheter should generate group column or not
		/// </summary>
		bool ShouldGenerateGroupColumn { get; set; }
	}
}
