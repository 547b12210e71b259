using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Defines the behavior of the Access User Group Access User Person Assigned List View
	/// </summary>
	public interface IAccessUserGroupAccessUserPersonAssignedListView : IAssignedListView
	{
		/// <summary>
		/// Holds the Events object reference
		/// </summary>
		IAccessUserGroupAccessUserPersonAssignedListViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Fills the View Controls
		/// </summary>
		/// <param name="accessUserPersonLists">List of all fetched AccessUserPersons</param>
		void FillControls(AccessUserPerson[] accessUserPersonLists);
	}
}
