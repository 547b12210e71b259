/*
 * Root tree node for access controller zones that adds only a typed EventsHandler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public class RootAccessControllerZonesTreeNodeView : RootTreeNodeView, IRootAccessControllerZonesTreeNodeView, IRootAccessControllerZonesTreeNodeViewEvents
	{
		public RootAccessControllerZonesTreeNodeView(ITreeView treeView) : base(treeView)
		{
		}

		/// <summary>
		/// Hides the base handler with a typed view of the same stored object. The getter throws
		/// InvalidCastException if the stored handler lacks this interface, while null passes.
		/// </summary>
		public new IRootAccessControllerZonesTreeNodeViewEvents EventsHandler
		{
			get { return (IRootAccessControllerZonesTreeNodeViewEvents)base.EventsHandler; }
			set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
		}
	}
}
