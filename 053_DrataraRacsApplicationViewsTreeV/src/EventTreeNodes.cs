/*
 * Builds the four node views of the event log filter tree, two root filter nodes and two filter
 * nodes, all bound to the same IEventTreeView. It stores them in one array that the TreeNodes base
 * reads through the Nodes override. It also exposes each node under its own typed interface, so
 * callers can reach a node without searching the array.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView;

public class EventTreeNodes : TreeNodes
{
    /// <summary>
    /// Filled once in the constructor and never replaced, so the Nodes override always returns this
    /// same array instance.
    /// </summary>
    private readonly IBaseTreeNodeView[] _nodes;

    public EventTreeNodes(IEventTreeView treeView)
		: base()
    {
	    RootSystemEventLogFiltersTreeNode = new RootSystemEventLogFilterTreeNodeView(treeView);
	    RootUserEventLogFiltersTreeNode = new RootUserEventLogFilterTreeNodeView(treeView);

	    UserEventLogFilterTreeNode = new UserEventLogFilterTreeNodeView(treeView);
	    SystemEventLogFilterTreeNode = new SystemEventLogFilterTreeNodeView(treeView);

	    // Order follows construction: the root system and root user nodes first, then the user and
	    // system nodes. The properties are only set above, so each array slot and its property
	    // refer to the same object.
	    _nodes = new IBaseTreeNodeView[]
		        {
			        RootSystemEventLogFiltersTreeNode,
			        RootUserEventLogFiltersTreeNode,
			        UserEventLogFilterTreeNode,
			        SystemEventLogFilterTreeNode,	  
		        };
    }

    protected override IBaseTreeNodeView[] Nodes => _nodes;

    public IRootSystemEventLogFilterTreeNodeView RootSystemEventLogFiltersTreeNode { get; private set; }
    public IRootUserEventLogFilterTreeNodeView RootUserEventLogFiltersTreeNode { get; private set; }

    public IUserEventLogFilterTreeNodeView UserEventLogFilterTreeNode { get; private set; }
	public ISystemEventLogFilterTreeNodeView SystemEventLogFilterTreeNode { get; private set; }
	
}
