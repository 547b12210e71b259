/*
 * Fire protection input node whose handler property sits on the one in
 * FireProtectionSystemObjectTreeNodeView. The setter needs no cast because its events interface
 * converts implicitly to the parent's.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Racs.Application.Views.TreeView
{
  public class FireProtectionSystemInputTreeNodeView : FireProtectionSystemObjectTreeNodeView, IFireProtectionSystemInputTreeNodeView
  {
    public FireProtectionSystemInputTreeNodeView(ITreeView treeView) : base(treeView) { }
    public new IFireProtectionSystemInputTreeNodeViewEvents EventsHandler
    {
      get => (IFireProtectionSystemInputTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = value;
    }
  }
}
