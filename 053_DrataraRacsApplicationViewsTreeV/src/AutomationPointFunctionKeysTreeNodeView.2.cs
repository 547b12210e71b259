/*
 * Root tree-node view whose only member beyond the constructor narrows the RootTreeNodeView
 * handler to this node's events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using global::Dratara.Application.Views.TreeView.Core;
    using global::Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AutomationPointFunctionKeysTreeNodeView : RootTreeNodeView, IAutomationPointFunctionKeysTreeNodeView, IAutomationPointFunctionKeysTreeNodeViewEvents
    {
        public AutomationPointFunctionKeysTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// Both accessors act on the single handler kept in the base. Null reads and writes pass
        /// through the casts as null.
        /// </summary>
        public new IAutomationPointFunctionKeysTreeNodeViewEvents EventsHandler
        {
            get { return (IAutomationPointFunctionKeysTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
    }
}
