/*
 * Tree node view for an access controller that relays seven commands to a typed events handler.
 * Each On...Command method calls the same-named method on EventsHandler, which casts the handler
 * held by TreeNodeView, so a handler must be assigned before any command arrives.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
  using Dratara.Application.Views.TreeView.Core;
  using Dratara.Application.Views.TreeView.Core.TreeNode;

  public class AccessControllerTreeNodeView : TreeNodeView, IAccessControllerTreeNodeView, IAccessControllerTreeNodeViewEvents
  {
    public AccessControllerTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    /// <summary>
    /// The getter throws InvalidCastException if the stored handler lacks this interface, and
    /// yields null if none was set.
    /// </summary>
    public new IAccessControllerTreeNodeViewEvents EventsHandler { get => (IAccessControllerTreeNodeViewEvents) base.EventsHandler; set => base.EventsHandler = (ITreeNodeViewEvents) value; }

    public void OnInitializeCommand()
    {
      EventsHandler.OnInitializeCommand();
    }

    public void OnSendConfigurationDumpCommand()
    {
      EventsHandler.OnSendConfigurationDumpCommand();
    }

    public void OnSetClockCommand()
    {
      EventsHandler.OnSetClockCommand();
    }

    public void OnRestartControllerCommand()
    {
      EventsHandler.OnRestartControllerCommand();
    }

    public void OnRestartControllerWithDynamicDataClearCommand()
    {
      EventsHandler.OnRestartControllerWithDynamicDataClearCommand();
    }

    public void OnSetCommunicationKeyCommand()
    {
      EventsHandler.OnSetCommunicationKeyCommand();
    }

    public void OnSetLicenseFileCommand()
    {
      EventsHandler.OnSetLicenseFileCommand();
    }
  }
}
