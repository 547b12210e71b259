/*
 * Root tree node view for access rights that adds no commands of its own; it only reads the base
 * class handler as the access rights events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public class RootAccessRightsTreeNodeView : RootTreeNodeView, IRootAccessRightsTreeNodeView, IRootAccessRightsTreeNodeViewEvents
	{
		public RootAccessRightsTreeNodeView(ITreeView treeView) : base(treeView) { }

		public IRootAccessRightsTreeNodeViewEvents EventsHandler
		{
			get
			{
				return (IRootAccessRightsTreeNodeViewEvents)base.EventsHandler;
			}

			set
			{
				base.EventsHandler = (IRootTreeNodeViewEvents)value;
			}
		}
	}
}
