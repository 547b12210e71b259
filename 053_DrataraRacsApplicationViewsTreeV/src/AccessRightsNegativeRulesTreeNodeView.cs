/*
 * Node view for the negative rules of access rights, on RootTreeNodeView, exposing an events
 * handler typed to its own events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AccessRightsNegativeRulesTreeNodeView : RootTreeNodeView, IAccessRightsNegativeRulesTreeNodeView
    {
        public AccessRightsNegativeRulesTreeNodeView(ITreeView treeView) : base( treeView )
        {
        }

        /// <summary>
        /// The getter casts the shared base handler; null passes through unchanged.
        /// </summary>
        public new IAccessRightsNegativeRulesTreeNodeViewEvents EventsHandler { get=>(IAccessRightsNegativeRulesTreeNodeViewEvents)base.EventsHandler; set=>base.EventsHandler=value; }
    }
}
