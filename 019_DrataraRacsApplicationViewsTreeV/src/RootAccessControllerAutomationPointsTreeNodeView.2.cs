/*
 * Root node view for a controller's automation points whose single command, OnAddGroupCommand, is
 * relayed to the handler read through EventsHandler and stored by RootTreeNodeView.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
  using Dratara.Application.Views.TreeView.Core;
  using Dratara.Application.Views.TreeView.Core.TreeNode;

  public class RootAccessControllerAutomationPointsTreeNodeView : RootTreeNodeView, IRootAccessControllerAutomationPointsTreeNodeView, IRootAccessControllerAutomationPointsTreeNodeViewEvents
  {
    public RootAccessControllerAutomationPointsTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IRootAccessControllerAutomationPointsTreeNodeViewEvents EventsHandler { get => (IRootAccessControllerAutomationPointsTreeNodeViewEvents) base.EventsHandler; set => base.EventsHandler = (IRootTreeNodeViewEvents) value; }

    public void OnAddGroupCommand()
    {
      // Fails with NullReferenceException when no handler is assigned, or InvalidCastException
      // when the handler lacks this interface.
      EventsHandler.OnAddGroupCommand();
    }
  }
}
