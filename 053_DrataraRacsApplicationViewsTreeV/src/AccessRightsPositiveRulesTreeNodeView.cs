/*
 * Node view for the positive rules of access rights on RootTreeNodeView, adding just a typed view
 * of the events handler.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class AccessRightsPositiveRulesTreeNodeView : RootTreeNodeView, IAccessRightsPositiveRulesTreeNodeView
    {
        public AccessRightsPositiveRulesTreeNodeView(ITreeView treeView) : base( treeView )
        {
        }

        /// <summary>
        /// Hidden with new, so a RootTreeNodeView reference sees the base, uncast handler.
        /// </summary>
        public new IAccessRightsPositiveRulesTreeNodeViewEvents EventsHandler { get=>(IAccessRightsPositiveRulesTreeNodeViewEvents)base.EventsHandler; set=>base.EventsHandler=value; }
    }
}
