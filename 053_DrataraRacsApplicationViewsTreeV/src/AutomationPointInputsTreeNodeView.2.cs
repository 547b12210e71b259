/*
 * Root tree node view for the list of automation point inputs. It has no commands and only exposes
 * the base events handler as the node-specific events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class AutomationPointInputsTreeNodeView : RootTreeNodeView, IAutomationPointInputsTreeNodeView, IAutomationPointInputsTreeNodeViewEvents
{
    #region Constructors

    public AutomationPointInputsTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion

    #region IAutomationPointInputsTreeNodeView Members

    public new IAutomationPointInputsTreeNodeViewEvents EventsHandler
    {
        get => (IAutomationPointInputsTreeNodeViewEvents) base.EventsHandler;
        // The value is stored through the base class's root events interface.
        set => base.EventsHandler = (IRootTreeNodeViewEvents) value;
    }

    #endregion
}
