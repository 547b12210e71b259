/*
 * Tree node view for an automation point whose OnExecuteRemoteCommand relays to the handler stored
 * in TreeNodeView, read through the narrowed EventsHandler property.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
  using Dratara.Application.Views.TreeView.Core;
  using Dratara.Application.Views.TreeView.Core.TreeNode;

  public class AutomationPointTreeNodeView : TreeNodeView, IAutomationPointTreeNodeView, IAutomationPointTreeNodeViewEvents
  {
    public AutomationPointTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    /// <summary>
    /// The setter casts the value back to ITreeNodeViewEvents so the base class keeps the single
    /// stored handler.
    /// </summary>
    public new IAutomationPointTreeNodeViewEvents EventsHandler { get => (IAutomationPointTreeNodeViewEvents) base.EventsHandler; set => base.EventsHandler = (ITreeNodeViewEvents) value; }

    public void OnExecuteRemoteCommand()
    {
      EventsHandler.OnExecuteRemoteCommand();
    }
  }
}
