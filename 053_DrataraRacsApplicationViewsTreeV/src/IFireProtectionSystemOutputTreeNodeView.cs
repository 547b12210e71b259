/*
 * Node view that derives from IFireProtectionSystemObjectTreeNodeView and narrows EventsHandler to
 * IFireProtectionSystemOutputTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IFireProtectionSystemOutputTreeNodeView : IFireProtectionSystemObjectTreeNodeView
	{
		new IFireProtectionSystemOutputTreeNodeViewEvents EventsHandler { get; set; }
	}
}
