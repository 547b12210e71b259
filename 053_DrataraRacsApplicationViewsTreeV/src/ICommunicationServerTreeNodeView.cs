/*
 * Node view contract on ITreeNodeView that types its EventsHandler as
 * ICommunicationServerTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface ICommunicationServerTreeNodeView : ITreeNodeView
	{
		new ICommunicationServerTreeNodeViewEvents EventsHandler { get; set; }
	}
}
