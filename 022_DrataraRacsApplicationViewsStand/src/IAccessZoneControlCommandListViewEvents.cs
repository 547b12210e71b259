using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Defines the events exposed by the Access Zone Control Command List View
	/// </summary>
	public interface IAccessZoneControlCommandListViewEvents : IListViewEvents
	{
		/// <summary>
		/// Called when the test command is executed
		/// </summary>
		void OnTestCommand();
	}
}
