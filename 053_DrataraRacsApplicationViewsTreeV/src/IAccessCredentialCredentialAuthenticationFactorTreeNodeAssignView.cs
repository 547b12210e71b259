/*
 * Assign-view contract that narrows its events handler to the credential authentication factor
 * assign events.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IAccessCredentialCredentialAuthenticationFactorTreeNodeAssignView : ITreeNodeAssignView
	{
		new IAccessCredentialCredentialAuthenticationFactorTreeNodeAssignViewEvents EventsHandler { get; set; } 
	}
}
