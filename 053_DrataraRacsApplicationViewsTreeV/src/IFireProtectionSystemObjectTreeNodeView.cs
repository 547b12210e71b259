/*
 * Shared base of the fire protection input, output and zone node views, which types EventsHandler
 * as IFireProtectionSystemObjectTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IFireProtectionSystemObjectTreeNodeView : ITreeNodeView
	{
		new IFireProtectionSystemObjectTreeNodeViewEvents EventsHandler { get; set; }
	}
}
