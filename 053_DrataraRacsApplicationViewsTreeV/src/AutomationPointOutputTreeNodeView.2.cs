/*
 * Tree node view for a single automation point output. It has no commands and only narrows the
 * inherited events handler to this node's events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class AutomationPointOutputTreeNodeView : TreeNodeView, IAutomationPointOutputTreeNodeView, IAutomationPointOutputTreeNodeViewEvents
{
    #region Constructors

    public AutomationPointOutputTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion

    #region IAutomationPointOutputTreeNodeView Members

    public new IAutomationPointOutputTreeNodeViewEvents EventsHandler
    {
        // This cast throws if the base holds a non-null handler of an unrelated type.
        get => (IAutomationPointOutputTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents) value;
    }

    #endregion
}
