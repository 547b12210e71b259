/*
 * Adds one parameterless OnTestCommand callback to the members of ITreeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IAttendanceZoneTreeViewEvents : ITreeViewEvents
	{
		void OnTestCommand();
	}
}
