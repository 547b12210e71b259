/*
 * Extends the standard list-view events with one extra command for the input functions list.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// ListView events/commands interface.
	/// </summary>
	public interface IInputFunctionsListViewEvents : IListViewEvents
	{
		void OnTestCommand();
	}
}
