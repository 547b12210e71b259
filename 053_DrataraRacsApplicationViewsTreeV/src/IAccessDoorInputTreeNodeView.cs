/*
 * Door input node contract with a handler narrowed to door input events.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public interface IAccessDoorInputTreeNodeView : ITreeNodeView
{
	new IAccessDoorInputTreeNodeViewEvents EventsHandler { get; set; }
}
