/*
 * Node view on ITreeNodeView that redeclares EventsHandler with the type
 * IElevatorFactorTypeMappingTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IElevatorFactorTypeMappingTreeNodeView : ITreeNodeView
	{
		new IElevatorFactorTypeMappingTreeNodeViewEvents EventsHandler { get; set; }
	}
}
