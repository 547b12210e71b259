/*
 * Adds a single command to the standard list-view events for KoneAccessRights.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// ListView events/commands interface.
	/// </summary>
	public interface IKoneAccessRightsListViewEvents : IListViewEvents
	{
		void OnTestCommand();
	}
}
