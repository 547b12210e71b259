/*
 * Root contract for door outputs, narrowing its handler to the matching events.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public interface IAccessDoorOutputsTreeNodeView : IRootTreeNodeView
{
	new IAccessDoorOutputsTreeNodeViewEvents EventsHandler { get; set; }
}
