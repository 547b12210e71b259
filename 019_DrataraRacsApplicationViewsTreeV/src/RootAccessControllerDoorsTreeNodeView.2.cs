/*
 * Root node view for a controller's doors that relays OnAddGroupCommand and
 * OnShowEntryCreatorCommand to the handler cast from RootTreeNodeView by EventsHandler.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
  using Dratara.Application.Views.TreeView.Core;
  using Dratara.Application.Views.TreeView.Core.TreeNode;

  public class RootAccessControllerDoorsTreeNodeView : RootTreeNodeView, IRootAccessControllerDoorsTreeNodeView, IRootAccessControllerDoorsTreeNodeViewEvents
  {
    public RootAccessControllerDoorsTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    /// <summary>
    /// The cast runs on every read, so replacing the base handler changes the target of the next
    /// command.
    /// </summary>
    public new IRootAccessControllerDoorsTreeNodeViewEvents EventsHandler { get => (IRootAccessControllerDoorsTreeNodeViewEvents) base.EventsHandler; set => base.EventsHandler = (IRootTreeNodeViewEvents) value; }

    public void OnAddGroupCommand()
    {
      EventsHandler.OnAddGroupCommand();
    }

    public void OnShowEntryCreatorCommand()
    {
      EventsHandler.OnShowEntryCreatorCommand();
    }
  }
}
