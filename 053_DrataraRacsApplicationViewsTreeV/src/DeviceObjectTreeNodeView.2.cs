/*
 * Tree node view that passes its output-pattern and output-refresh commands to an events handler
 * held by the TreeNodeView base and retyped by the property below.
 */
namespace Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

public class DeviceObjectTreeNodeView : TreeNodeView, IDeviceObjectTreeNodeView, IDeviceObjectTreeNodeViewEvents
{
    public DeviceObjectTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IDeviceObjectTreeNodeViewEvents EventsHandler
    {
        get => (IDeviceObjectTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }

    public void OnSetOutputPatternCommand()
    {
        // The null-conditional call makes both commands do nothing until a handler has been
        // assigned.
        EventsHandler?.OnSetOutputPatternCommand();
    }

    public void OnRefreshOutputCommand()
    {
        EventsHandler?.OnRefreshOutputCommand();
    }
}
