/*
 * Assign-view contract whose events handler is narrowed to the access point door assign events.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IAccessPointAccessDoorTreeNodeAssignView : ITreeNodeAssignView
	{
		new IAccessPointAccessDoorTreeNodeAssignViewEvents EventsHandler { get; set; }
	}
}
