/*
 * Node view that derives from IFireProtectionSystemObjectTreeNodeView and narrows EventsHandler to
 * IFireProtectionSystemInputTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IFireProtectionSystemInputTreeNodeView : IFireProtectionSystemObjectTreeNodeView
	{
		new IFireProtectionSystemInputTreeNodeViewEvents EventsHandler { get; set; }
	}
}
