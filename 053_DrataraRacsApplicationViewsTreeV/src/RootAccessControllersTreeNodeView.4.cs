/*
 * Root tree node for access controllers that adds only a typed EventsHandler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public class RootAccessControllersTreeNodeView : RootTreeNodeView, IRootAccessControllersTreeNodeView, IRootAccessControllersTreeNodeViewEvents
	{
		public RootAccessControllersTreeNodeView(ITreeView treeView) : base(treeView)
		{
		}

		/// <summary>
		/// Reads and writes the base handler. The getter cast fails for any stored handler not
		/// implementing this interface, and null passes both casts.
		/// </summary>
		public new IRootAccessControllersTreeNodeViewEvents EventsHandler
		{
			get { return (IRootAccessControllersTreeNodeViewEvents)base.EventsHandler; }
			set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
		}
	}
}
