/*
 * Root tree node view for the list of automation point outputs. It has no commands and only
 * retypes the base events handler to this node's events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class AutomationPointOutputsTreeNodeView : RootTreeNodeView, IAutomationPointOutputsTreeNodeView, IAutomationPointOutputsTreeNodeViewEvents
{
    #region Constructors

    public AutomationPointOutputsTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion

    #region IAutomationPointOutputsTreeNodeView Members

    public new IAutomationPointOutputsTreeNodeViewEvents EventsHandler
    {
        // A null handler is returned as null. Any other handler must implement this interface or
        // the cast throws.
        get => (IAutomationPointOutputsTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = (IRootTreeNodeViewEvents) value;
    }

    #endregion
}
