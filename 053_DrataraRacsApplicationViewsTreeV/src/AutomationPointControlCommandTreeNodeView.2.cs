/*
 * Tree-node view without commands of its own. It exposes the handler kept by TreeNodeView through
 * this node's events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using global::Dratara.Application.Views.TreeView.Core;
    using global::Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AutomationPointControlCommandTreeNodeView : TreeNodeView, IAutomationPointControlCommandTreeNodeView, IAutomationPointControlCommandTreeNodeViewEvents
    {
        public AutomationPointControlCommandTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// Reading casts to that interface and throws InvalidCastException on a mismatch. Writing
        /// casts to ITreeNodeViewEvents and stores the value in the base.
        /// </summary>
        public new IAutomationPointControlCommandTreeNodeViewEvents EventsHandler
        {
            get { return (IAutomationPointControlCommandTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }
    }
}
