/*
 * Extends IRootTreeNodeViewEvents, not ITreeNodeViewEvents, with one parameterless
 * OnAssignExitAccessPointCommand callback.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IGlobalAccessZoneExitPointsTreeNodeViewEvents : IRootTreeNodeViewEvents
	{
		void OnAssignExitAccessPointCommand();
	}
}
