using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// ListView events/commands interface.
	/// </summary>
	public interface IInputListViewEvents : IListViewEvents
	{
		/// <summary>
		/// Test command raised by the input list view; the presenter that handles it implements
		/// this interface.
		/// </summary>
		void OnTestCommand();
	}
}
