/*
 * Root tree node view for POS terminals, built on RootTreeNodeView; its only addition is a retyped
 * events handler.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.IconFactory;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootPosTerminalsTreeNodeView : RootTreeNodeView, IRootPosTerminalsTreeNodeView, IRootPosTerminalsTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public RootPosTerminalsTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion

        #region IRootPosTerminalsTreeNodeView Members
        /// <summary>
        /// The handler is stored in the root base class; this property just casts it in and out.
        /// </summary>
        public new IRootPosTerminalsTreeNodeViewEvents EventsHandler
        {
            get { return (IRootPosTerminalsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
        #endregion
    }
}
