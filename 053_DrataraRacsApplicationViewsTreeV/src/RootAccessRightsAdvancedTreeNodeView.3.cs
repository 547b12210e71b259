/*
 * Root tree node view for advanced access rights, built on RootTreeNodeView; its single command
 * passes the call to the retyped events handler.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.IconFactory;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAccessRightsAdvancedTreeNodeView : RootTreeNodeView, IRootAccessRightsAdvancedTreeNodeView, IRootAccessRightsAdvancedTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public RootAccessRightsAdvancedTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion
        #region IRootAccessRightsAdvancedTreeNodeView Members
        /// <summary>
        /// The setter goes through IRootTreeNodeViewEvents, the type the root base property takes,
        /// and the getter casts back.
        /// </summary>
        public new IRootAccessRightsAdvancedTreeNodeViewEvents EventsHandler
        {
            get { return (IRootAccessRightsAdvancedTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
        /// <summary>
        /// A plain pass-through with no checks; if no handler is set, this throws
        /// NullReferenceException.
        /// </summary>
        public void OnAddAccessRightsBaseOnCommand()
        {
            EventsHandler.OnAddAccessRightsBaseOnCommand();
        }
        #endregion
    }
}
