using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Defines the events exposed by the Access User Group Optimistic Concurrency View
	/// </summary>
	public interface IAccessUserGroupOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
	{
		/// <summary>
		/// Called when the test command is executed
		/// </summary>
		void OnTestCommand();
	}
}
