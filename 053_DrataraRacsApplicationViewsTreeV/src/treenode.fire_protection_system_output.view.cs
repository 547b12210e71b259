/*
 * Output node over FireProtectionSystemObjectTreeNodeView. Writing EventsHandler goes through the
 * parent's setter, which casts again to ITreeNodeViewEvents. Reading casts the parent's result to
 * the output interface.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Racs.Application.Views.TreeView
{
  public class FireProtectionSystemOutputTreeNodeView : FireProtectionSystemObjectTreeNodeView, IFireProtectionSystemOutputTreeNodeView
  {
    public FireProtectionSystemOutputTreeNodeView(ITreeView treeView) : base(treeView) { }
    public new IFireProtectionSystemOutputTreeNodeViewEvents EventsHandler
    {
      get => (IFireProtectionSystemOutputTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = value;
    }
  }
}
