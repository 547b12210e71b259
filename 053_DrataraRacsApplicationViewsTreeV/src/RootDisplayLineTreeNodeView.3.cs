/*
 * Root tree node view for display lines, built on RootTreeNodeView, adding only a retyped events
 * handler.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.IconFactory;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootDisplayLineTreeNodeView : RootTreeNodeView, IRootDisplayLineTreeNodeView, IRootDisplayLineTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public RootDisplayLineTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion
        #region IRootDisplayLineTreeNodeView Members
        /// <summary>
        /// Null passes both casts; a handler of another type throws InvalidCastException when it is
        /// read.
        /// </summary>
        public new IRootDisplayLineTreeNodeViewEvents EventsHandler
        {
            get { return (IRootDisplayLineTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
        #endregion
    }
}
