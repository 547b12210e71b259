/*
 * Door output node contract with a handler narrowed to door output events.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public interface IAccessDoorOutputTreeNodeView : ITreeNodeView
{
	new IAccessDoorOutputTreeNodeViewEvents EventsHandler { get; set; }
}
