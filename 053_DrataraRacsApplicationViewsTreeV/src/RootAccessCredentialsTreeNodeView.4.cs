/*
 * Root tree node for access credentials that adds only a typed EventsHandler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public class RootAccessCredentialsTreeNodeView : RootTreeNodeView, IRootAccessCredentialsTreeNodeView, IRootAccessCredentialsTreeNodeViewEvents
	{
		public RootAccessCredentialsTreeNodeView(ITreeView treeView) : base(treeView)
		{
		}

		/// <summary>
		/// Same stored handler as the base. Reading throws InvalidCastException when the handler
		/// set through the base lacks this interface.
		/// </summary>
		public new IRootAccessCredentialsTreeNodeViewEvents EventsHandler
		{
			get { return (IRootAccessCredentialsTreeNodeViewEvents)base.EventsHandler; }
			set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
		}
	}
}
