/*
 * Credential node contract whose events handler is narrowed to the credential node events.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IAccessCredentialTreeNodeView : ITreeNodeView
	{
		new IAccessCredentialTreeNodeViewEvents EventsHandler { get; set; }
	}
}
