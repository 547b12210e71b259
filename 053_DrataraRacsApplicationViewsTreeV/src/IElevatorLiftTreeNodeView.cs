/*
 * Node view contract on ITreeNodeView that types its EventsHandler as
 * IElevatorLiftTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IElevatorLiftTreeNodeView : ITreeNodeView
	{
		new IElevatorLiftTreeNodeViewEvents EventsHandler { get; set; }
	}
}
