/*
 * Node view that derives from IFireProtectionSystemObjectTreeNodeView and narrows EventsHandler to
 * IFireProtectionSystemZoneTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IFireProtectionSystemZoneTreeNodeView : IFireProtectionSystemObjectTreeNodeView
	{
		new IFireProtectionSystemZoneTreeNodeViewEvents EventsHandler { get; set; }
	}
}
