/*
 * Root contract for door inputs, narrowing its handler to the matching events.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public interface IAccessDoorInputsTreeNodeView : IRootTreeNodeView
{
	new IAccessDoorInputsTreeNodeViewEvents EventsHandler { get; set; }
}
