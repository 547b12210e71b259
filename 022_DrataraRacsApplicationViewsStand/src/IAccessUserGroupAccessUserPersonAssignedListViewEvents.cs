using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Defines the events exposed by the Access User Group Access User Person Assigned List View
	/// </summary>
	public interface IAccessUserGroupAccessUserPersonAssignedListViewEvents : IAssignedListViewEvents
	{
		/// <summary>
		/// Called when the test command is executed
		/// </summary>
		void OnTestCommand();

		/// <summary>
		/// Called when the AddPerson button is clicked
		/// </summary>
		void OnAddPersonCommand();
	}
}
