/*
 * Node view whose five command methods each pass straight through to the same-named method of the
 * attached handler. The handler is reached through the narrowed EventsHandler property, which sits
 * over the base property.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
  public class AccessUserVisitorTreeNodeView : TreeNodeView, IAccessUserVisitorTreeNodeView
  {
    public AccessUserVisitorTreeNodeView(ITreeView treeView) : base(treeView) { }
    public new IAccessUserVisitorTreeNodeViewEvents EventsHandler
    {
      // The getter's explicit cast returns null when no handler is set. It throws
      // InvalidCastException if the stored handler lacks this interface.
      get => (IAccessUserVisitorTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }

    public void OnAssignAccessCredentialCommand()
    {
      // The null-conditional call makes each of these commands a no-op while no handler is
      // attached.
      EventsHandler?.OnAssignAccessCredentialCommand();
    }

    public void OnAssignAccessUserAssetCommand()
    {
      EventsHandler?.OnAssignAccessUserAssetCommand();
    }

    public void OnShowUserLocationCommand()
    {
      EventsHandler?.OnShowUserLocationCommand();
    }

    public void OnResetCredentialAPBCommand()
    {
      EventsHandler?.OnResetCredentialAPBCommand();
    }

    public void OnShowCardTemplateSelectViewCommand()
    {
      EventsHandler?.OnShowCardTemplateSelectViewCommand();
    }
  }
}
