/*
 * Tree node view for a key depositor virtual terminal. It relays two commands, a configuration
 * dump and a clock set, to one events handler that the base class holds.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class KeyDepositorVirtualTerminalTreeNodeView : TreeNodeView, IKeyDepositorVirtualTerminalTreeNodeView, IKeyDepositorVirtualTerminalTreeNodeViewEvents
{
    #region Constructors

    public KeyDepositorVirtualTerminalTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion

    #region IKeyDepositorVirtualTerminalTreeNodeView Members

    public new IKeyDepositorVirtualTerminalTreeNodeViewEvents EventsHandler
    {
        // A non-null handler that lacks this interface makes the cast throw before either command
        // can run.
        get => (IKeyDepositorVirtualTerminalTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents) value;
    }

    public void OnConfigurationDumpCommand()
    {
        // Nothing happens when no handler is attached.
        EventsHandler?.OnConfigurationDumpCommand();
    }

    public void OnSetClockCommand()
    {
        // This uses the same handler as the dump command and is likewise dropped when that handler
        // is null.
        EventsHandler?.OnSetClockCommand();
    }

    #endregion
}
