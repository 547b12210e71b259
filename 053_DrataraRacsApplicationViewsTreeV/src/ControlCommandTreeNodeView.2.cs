/*
 * Tree node view for a control command. It relays a remote-execute command to its events handler,
 * which lives in the base class and is exposed here under the node-specific type.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class ControlCommandTreeNodeView : TreeNodeView, IControlCommandTreeNodeView, IControlCommandTreeNodeViewEvents
{
    #region Constructors

    public ControlCommandTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion

    #region IControlCommandTreeNodeView Members

    public new IControlCommandTreeNodeViewEvents EventsHandler
    {
        get => (IControlCommandTreeNodeViewEvents) base.EventsHandler;
        // The handler is stored through the base events interface, so later reads cast it back.
        set => base.EventsHandler = (ITreeNodeViewEvents) value;
    }

    public void OnExecuteRemoteCommand()
    {
        // If no handler is attached, the command is ignored, and no exception is raised for a
        // missing handler.
        EventsHandler?.OnExecuteRemoteCommand();
    }

    #endregion
}
