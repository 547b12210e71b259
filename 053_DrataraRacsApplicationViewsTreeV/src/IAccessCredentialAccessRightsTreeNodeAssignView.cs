/*
 * Assign-view contract whose events handler is narrowed to the access-rights assign events.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IAccessCredentialAccessRightsTreeNodeAssignView : ITreeNodeAssignView
	{
		new IAccessCredentialAccessRightsTreeNodeAssignViewEvents EventsHandler { get; set; } 
	}
}
