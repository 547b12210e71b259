/*
 * Tree node view that relays replace, input-read-state and device-status commands to the
 * TreeNodeView base's events handler, which it reads through a typed property.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class DeviceTreeNodeView : TreeNodeView, IDeviceTreeNodeView, IDeviceTreeNodeViewEvents
{
    public DeviceTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IDeviceTreeNodeViewEvents EventsHandler
    {
        // Reading throws InvalidCastException if the base holds a handler that does not implement
        // IDeviceTreeNodeViewEvents.
        get => (IDeviceTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }

    public void OnReplaceCommand()
    {
        // With no handler set, each of the three commands is silently dropped.
        EventsHandler?.OnReplaceCommand();
    }

    public void OnInputReadStateCommand()
    {
        EventsHandler?.OnInputReadStateCommand();
    }

    public void OnDeviceStatusCommand()
    {
        EventsHandler?.OnDeviceStatusCommand();
    }
}
