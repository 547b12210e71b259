/*
 * Adds two parameterless members about the last added group: a bool query and a focus change.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Presenters.TreeView.Core;

	public interface IRootAccessUserGroupsTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions
	{
		bool LastAddedGroupHasParent();
		void ChangeFocusedNodeToLastAddedGroup();
	}
}
