/*
 * Node view contract on ITreeNodeView that narrows EventsHandler to
 * IAuthenticationPolicyTreeNodeViewEvents through a new declaration.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IAuthenticationPolicyTreeNodeView : ITreeNodeView
	{
		new IAuthenticationPolicyTreeNodeViewEvents EventsHandler { get; set; }
	}
}
