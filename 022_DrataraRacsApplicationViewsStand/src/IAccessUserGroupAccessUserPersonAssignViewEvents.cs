using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Defines the events exposed by the Access User Group Access User Person Assign View
	/// </summary>
	public interface IAccessUserGroupAccessUserPersonAssignViewEvents : IAssignViewEvents
	{
		/// <summary>
		/// Called when the test command is executed
		/// </summary>
		void OnTestCommand();
	}
}
