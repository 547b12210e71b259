/*
 * Common base for the fire protection input, output and zone node views. Their handler properties
 * chain through this one, and its setter casts the value to ITreeNodeViewEvents before passing it
 * to TreeNodeView.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
  public class FireProtectionSystemObjectTreeNodeView : TreeNodeView, IFireProtectionSystemObjectTreeNodeView
  {
    public FireProtectionSystemObjectTreeNodeView(ITreeView treeView) : base(treeView) { }
    public new IFireProtectionSystemObjectTreeNodeViewEvents EventsHandler
    {
      get => (IFireProtectionSystemObjectTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
  }
}
