/*
 * Tree node view for an access point whose only command, OnExecuteRemoteCommand, passes straight
 * to the handler that EventsHandler casts from the base class.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
  using Dratara.Application.Views.TreeView.Core;
  using Dratara.Application.Views.TreeView.Core.TreeNode;

  public class AccessPointTreeNodeView : TreeNodeView, IAccessPointTreeNodeView, IAccessPointTreeNodeViewEvents
  {
    public AccessPointTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IAccessPointTreeNodeViewEvents EventsHandler { get => (IAccessPointTreeNodeViewEvents) base.EventsHandler; set => base.EventsHandler = (ITreeNodeViewEvents) value; }

    public void OnExecuteRemoteCommand()
    {
      // Throws NullReferenceException if no handler was set.
      EventsHandler.OnExecuteRemoteCommand();
    }
  }
}
