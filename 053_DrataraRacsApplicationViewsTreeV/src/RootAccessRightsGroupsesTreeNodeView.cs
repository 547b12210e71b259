/*
 * Defines the root node for access-rights groups. The class name and its interfaces are spelled
 * differently, and the constructor and retyped events handler are its only members.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Root node for access rights groups.
    /// </summary>
    public class RootAccessRightsGroupsesTreeNodeView : RootTreeNodeView, IRootAccessRightsGroupsTreeNodeView, IRootAccessRightsGroupsTreeNodeViewEvents
    {
        public RootAccessRightsGroupsesTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// The handler is stored as an IRootTreeNodeViewEvents in the base, and this getter casts
        /// it back to the groups interface on every read.
        /// </summary>
        public new IRootAccessRightsGroupsTreeNodeViewEvents EventsHandler
        {
            get { return (IRootAccessRightsGroupsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
    }
}
