/*
 * Zone node view on FireProtectionSystemObjectTreeNodeView. Its typed property only narrows the
 * parent's, so a handler set here is the same one read through the parent or TreeNodeView
 * property.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Racs.Application.Views.TreeView
{
  public class FireProtectionSystemZoneTreeNodeView : FireProtectionSystemObjectTreeNodeView, IFireProtectionSystemZoneTreeNodeView
  {
    public FireProtectionSystemZoneTreeNodeView(ITreeView treeView) : base(treeView) { }
    public new IFireProtectionSystemZoneTreeNodeViewEvents EventsHandler
    {
      get => (IFireProtectionSystemZoneTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = value;
    }
  }
}
