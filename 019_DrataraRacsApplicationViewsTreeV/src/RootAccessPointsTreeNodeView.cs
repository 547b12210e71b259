/*
 * Root tree node for access points. Beyond RootTreeNodeView it only gives the events handler the
 * type IRootAccessPointsTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    public class RootAccessPointsTreeNodeView : RootTreeNodeView, IRootAccessPointsTreeNodeView, IRootAccessPointsTreeNodeViewEvents
    {
        #region Constructor

        public RootAccessPointsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        #endregion

        #region Properties

        public new IRootAccessPointsTreeNodeViewEvents EventsHandler
        {
            get => (IRootAccessPointsTreeNodeViewEvents)base.EventsHandler;
            // Writes to the base property, and the getter reads it back through a cast.
            set => base.EventsHandler = value;
        }

        #endregion
    }
}
