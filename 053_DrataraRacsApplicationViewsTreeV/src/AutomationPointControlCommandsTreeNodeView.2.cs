/*
 * Root tree-node view that re-types the handler stored by RootTreeNodeView for this node's events
 * interface and adds nothing more.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using global::Dratara.Application.Views.TreeView.Core;
    using global::Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AutomationPointControlCommandsTreeNodeView : RootTreeNodeView, IAutomationPointControlCommandsTreeNodeView, IAutomationPointControlCommandsTreeNodeViewEvents
    {
        public AutomationPointControlCommandsTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// The setter stores the value through IRootTreeNodeViewEvents. The getter casts back, so
        /// it throws if the handler lacks this interface.
        /// </summary>
        public new IAutomationPointControlCommandsTreeNodeViewEvents EventsHandler
        {
            get { return (IAutomationPointControlCommandsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
    }
}
