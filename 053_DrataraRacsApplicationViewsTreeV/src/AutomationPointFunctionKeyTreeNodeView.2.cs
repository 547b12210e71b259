/*
 * Tree node view for an automation point function key. It has no commands of its own and only
 * presents the inherited events handler as the function-key events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class AutomationPointFunctionKeyTreeNodeView : TreeNodeView, IAutomationPointFunctionKeyTreeNodeView, IAutomationPointFunctionKeyTreeNodeViewEvents
{
    #region Constructors

    public AutomationPointFunctionKeyTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion

    #region IAutomationPointFunctionKeyTreeNodeView Members

    public new IAutomationPointFunctionKeyTreeNodeViewEvents EventsHandler
    {
        // A null handler casts to null. A handler of another type makes this cast throw
        // InvalidCastException.
        get => (IAutomationPointFunctionKeyTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents) value;
    }

    #endregion
}
