/*
 * Root tree node view for access rights groups, built on RootTreeNodeView. The class name differs
 * from its interface names, and it adds only a retyped events handler.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.IconFactory;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAccessRightsGroupsesTreeNodeView : RootTreeNodeView, IRootAccessRightsGroupsTreeNodeView, IRootAccessRightsGroupsTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public RootAccessRightsGroupsesTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion

        #region IRootAccessRightsGroupsTreeNodeView Members
        /// <summary>
        /// Casts to and from the root base class's handler on every access; null passes through.
        /// </summary>
        public new IRootAccessRightsGroupsTreeNodeViewEvents EventsHandler
        {
            get { return (IRootAccessRightsGroupsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
        #endregion
    }
}
