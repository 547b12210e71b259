/*
 * Tree node view for an automation point group. It relays an add-automation-point command and a
 * remote-execute command to the same events handler, which is held in the base class.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class AutomationPointGroupTreeNodeView : TreeNodeView, IAutomationPointGroupTreeNodeView, IAutomationPointGroupTreeNodeViewEvents
{
    #region Constructors

    public AutomationPointGroupTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion

    #region IAutomationPointGroupTreeNodeView Members

    public new IAutomationPointGroupTreeNodeViewEvents EventsHandler
    {
        get => (IAutomationPointGroupTreeNodeViewEvents) base.EventsHandler;
        // Assigning here replaces the handler used by both commands below.
        set => base.EventsHandler = (ITreeNodeViewEvents) value;
    }

    public void OnAddAutomationPointCommand()
    {
        // Nothing happens if no handler is attached.
        EventsHandler?.OnAddAutomationPointCommand();
    }

    public void OnExecuteRemoteCommand()
    {
        // This goes through the same handler as the add command and is likewise dropped when that
        // handler is null.
        EventsHandler?.OnExecuteRemoteCommand();
    }

    #endregion
}
