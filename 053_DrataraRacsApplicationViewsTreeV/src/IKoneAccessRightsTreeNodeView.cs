/*
 * Node view contract on ITreeNodeView that types its EventsHandler as
 * IKoneAccessRightsTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IKoneAccessRightsTreeNodeView : ITreeNodeView
	{
		new IKoneAccessRightsTreeNodeViewEvents EventsHandler { get; set; }
	}
}
