/*
 * Tree node view for a virtual controller device. It relays an initialize command to its events
 * handler, which is held by the base class and retyped by this property.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class VirtualControllerDeviceTreeNodeView : TreeNodeView, IVirtualControllerDeviceTreeNodeView, IVirtualControllerDeviceTreeNodeViewEvents
{
    #region Constructors

    public VirtualControllerDeviceTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion

    #region IVirtualControllerDeviceTreeNodeView Members

    public new IVirtualControllerDeviceTreeNodeViewEvents EventsHandler
    {
        get => (IVirtualControllerDeviceTreeNodeViewEvents) base.EventsHandler;
        // Assigning here replaces the single handler that the initialize command uses.
        set => base.EventsHandler = (ITreeNodeViewEvents) value;
    }

    public void OnInitializeCommand()
    {
        // If no handler is attached, the command is dropped without error.
        EventsHandler?.OnInitializeCommand();
    }

    #endregion
}
