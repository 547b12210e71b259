/*
 * Node view for a single positive access rule on TreeNodeView, narrowing its events handler to the
 * positive-rule events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AccessPositiveRuleTreeNodeView : TreeNodeView, IAccessPositiveRuleTreeNodeView
    {
        public AccessPositiveRuleTreeNodeView(ITreeView treeView) : base( treeView )
        {
        }

        /// <summary>
        /// A handler of another type stored via the base makes this getter throw
        /// InvalidCastException.
        /// </summary>
        public new IAccessPositiveRuleTreeNodeViewEvents EventsHandler { get=>(IAccessPositiveRuleTreeNodeViewEvents)base.EventsHandler; set=>base.EventsHandler=value; }
    }
}
