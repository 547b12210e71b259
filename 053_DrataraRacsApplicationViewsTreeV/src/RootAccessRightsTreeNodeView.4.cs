/*
 * Root tree node for access rights that adds only a typed EventsHandler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public class RootAccessRightsTreeNodeView : RootTreeNodeView, IRootAccessRightsTreeNodeView, IRootAccessRightsTreeNodeViewEvents
	{
		public RootAccessRightsTreeNodeView(ITreeView treeView) : base(treeView)
		{
		}

		/// <summary>
		/// Typed view over the base handler. Null passes unchanged, and a handler of another type
		/// makes the getter throw.
		/// </summary>
		public new IRootAccessRightsTreeNodeViewEvents EventsHandler
		{
			get { return (IRootAccessRightsTreeNodeViewEvents)base.EventsHandler; }
			set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
		}
	}
}
