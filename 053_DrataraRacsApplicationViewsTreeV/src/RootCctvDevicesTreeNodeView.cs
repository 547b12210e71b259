/*
 * Root tree node with a typed CCTV events handler and one command that it forwards to that
 * handler.
 */
using Dratara.Application.Views.TreeView.Common.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class RootCctvDevicesTreeNodeView : RootTreeNodeView, IRootCctvDevicesTreeNodeView
{
    public RootCctvDevicesTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IRootCctvDevicesTreeNodeViewEvents EventsHandler
    {
        get => (IRootCctvDevicesTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = value;
    }

    public void OnSendConfigurationDumpCommand()
    {
        // With no handler set the command does nothing; the handler is read through the typed
        // getter, so a wrong type throws.
        EventsHandler?.OnSendConfigurationDumpCommand();
    }
}
