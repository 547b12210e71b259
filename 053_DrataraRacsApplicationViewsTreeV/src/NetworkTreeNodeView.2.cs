/*
 * Tree node view that relays four commands (add access controller, show controller creator, enroll
 * new devices, send configuration dump) to the events handler stored by the TreeNodeView base,
 * which it reads through a typed property.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class NetworkTreeNodeView : TreeNodeView, INetworkTreeNodeView, INetworkTreeNodeViewEvents
{
    public NetworkTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new INetworkTreeNodeViewEvents EventsHandler
    {
        // If the base holds a handler that does not implement INetworkTreeNodeViewEvents, this
        // cast throws InvalidCastException.
        get => (INetworkTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }

    public void OnAddNewAccessControllerCommand()
    {
        // The null-conditional call means none of the four commands does anything until a handler
        // is set.
        EventsHandler?.OnAddNewAccessControllerCommand();
    }

    public void OnShowControllerCreatorCommand()
    {
        EventsHandler?.OnShowControllerCreatorCommand();
    }

    public void OnEnrollNewDevicesCommand()
    {
        EventsHandler?.OnEnrollNewDevicesCommand();
    }

    public void OnSendConfigurationDumpCommand()
    {
        EventsHandler?.OnSendConfigurationDumpCommand();
    }
}
