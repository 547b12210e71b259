/*
 * Tree node view for an access door that forwards three commands to the handler returned by
 * EventsHandler: the remote command and the two allowed-users and allowed-credentials report
 * requests.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
  using Dratara.Application.Views.TreeView.Core;
  using Dratara.Application.Views.TreeView.Core.TreeNode;

  public class AccessDoorTreeNodeView : TreeNodeView, IAccessDoorTreeNodeView, IAccessDoorTreeNodeViewEvents
  {
    public AccessDoorTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    /// <summary>
    /// Hides TreeNodeView.EventsHandler with new, so code that reaches this object through a
    /// base-type reference sees the untyped property instead.
    /// </summary>
    public new IAccessDoorTreeNodeViewEvents EventsHandler { get => (IAccessDoorTreeNodeViewEvents) base.EventsHandler; set => base.EventsHandler = (ITreeNodeViewEvents) value; }

    public void OnExecuteRemoteCommand()
    {
      EventsHandler.OnExecuteRemoteCommand();
    }

    public void OnShowDoorAllowedUsersReportCommand()
    {
      EventsHandler.OnShowDoorAllowedUsersReportCommand();
    }

    public void OnShowDoorAllowedCredentialsReportCommand()
    {
      EventsHandler.OnShowDoorAllowedCredentialsReportCommand();
    }
  }
}
