/*
 * Node view for a single negative access rule on TreeNodeView, whose only addition is a rule-typed
 * events handler.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AccessNegativeRuleTreeNodeView : TreeNodeView, IAccessNegativeRuleTreeNodeView
    {
        public AccessNegativeRuleTreeNodeView(ITreeView treeView) : base( treeView )
        {
        }

        /// <summary>
        /// Declared new, so calls through a TreeNodeView reference reach the base property, not
        /// this cast wrapper.
        /// </summary>
        public new IAccessNegativeRuleTreeNodeViewEvents EventsHandler { get=>(IAccessNegativeRuleTreeNodeViewEvents)base.EventsHandler; set=>base.EventsHandler=value; }
    }
}
