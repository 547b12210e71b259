/*
 * Assign-view contract that narrows its events handler to the access point credential data input
 * assign events.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IAccessPointCredentialDataInputTreeNodeAssignView : ITreeNodeAssignView
	{
		new IAccessPointCredentialDataInputTreeNodeAssignViewEvents EventsHandler { get; set; }
	}

	
}
