using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Defines the events exposed by the Access User Group Master Details View
	/// </summary>
	public interface IAccessUserGroupMasterDetailsViewEvents : IMasterDetailsViewEvents
	{
		/// <summary>
		/// Called when the test command is executed
		/// </summary>
		void OnTestCommand();
	}
}
