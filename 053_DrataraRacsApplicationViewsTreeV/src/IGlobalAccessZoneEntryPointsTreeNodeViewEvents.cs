/*
 * Extends IRootTreeNodeViewEvents, not ITreeNodeViewEvents, with one parameterless
 * OnAssignEntryAccessPointCommand callback.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IGlobalAccessZoneEntryPointsTreeNodeViewEvents : IRootTreeNodeViewEvents
	{
		void OnAssignEntryAccessPointCommand();
	}
}
