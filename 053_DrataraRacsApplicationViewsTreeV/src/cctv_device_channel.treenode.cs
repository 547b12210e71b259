/*
 * Narrows the handler held by TreeNodeView to this node's own events interface. Both accessors
 * forward to the base property, so the base class and this type share one stored handler.
 */
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
  public class CctvDeviceChannelTreeNodeView : TreeNodeView, ICctvDeviceChannelTreeNodeView
  {
    public CctvDeviceChannelTreeNodeView(ITreeView treeView) : base(treeView) { }
    public new ICctvDeviceChannelTreeNodeViewEvents EventsHandler
    {
      get => (ICctvDeviceChannelTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
  }
}
