/*
 * Holds the event-log filter node views of a tree: system and user roots, plus one system and one
 * user filter node. The overridden Nodes property hands the base TreeNodes the _nodes array as the
 * node list.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView.Common;
using INodeView = Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeView;
namespace Dratara.Racs.Application.Views.TreeView
{
	public class EventTreeNodes : TreeNodes
	{
		protected override INodeView[] Nodes { get { return _nodes; } }
		/// <summary>
		/// The setters are private, so only this class can replace these node views.
		/// </summary>
		public IRootSystemEventLogFilterTreeNodeView RootSystemEventLogFiltersTreeNode { get; private set; }
		public IRootUserEventLogFilterTreeNodeView RootUserEventLogFiltersTreeNode { get; private set; }
		public IUserEventLogFilterTreeNodeView UserEventLogFilterTreeNode { get; private set; }
		public ISystemEventLogFilterTreeNodeView SystemEventLogFilterTreeNode { get; private set; }
	}
}
