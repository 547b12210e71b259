using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Defines the behavior of the Access User Group Access User Person Assign View
	/// </summary>
	public interface IAccessUserGroupAccessUserPersonAssignView : IAssignView
	{
		/// <summary>
		/// Holds the Events object reference
		/// </summary>
		IAccessUserGroupAccessUserPersonAssignViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Fills the View Controls
		/// </summary>
		/// <param name="accessUserPersonLists">List of all fetched AccessUserPersons</param>
		void FillControls(AccessUserPerson[] accessUserPersonLists);
	}
}
