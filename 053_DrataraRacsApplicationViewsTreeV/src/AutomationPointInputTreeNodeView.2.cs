/*
 * Tree node view for a single automation point input. It has no commands and only narrows the
 * inherited events handler to this node's events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class AutomationPointInputTreeNodeView : TreeNodeView, IAutomationPointInputTreeNodeView, IAutomationPointInputTreeNodeViewEvents
{
    #region Constructors

    public AutomationPointInputTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion

    #region IAutomationPointInputTreeNodeView Members

    public new IAutomationPointInputTreeNodeViewEvents EventsHandler
    {
        // This cast throws if the base holds a non-null handler that does not implement this
        // interface.
        get => (IAutomationPointInputTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents) value;
    }

    #endregion
}
