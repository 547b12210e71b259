/*
 * Root tree node for a controller's points with no commands of its own. It only exposes the
 * RootTreeNodeView handler as IRootAccessControllerPointsTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    public class RootAccessControllerPointsTreeNodeView : RootTreeNodeView, IRootAccessControllerPointsTreeNodeView, IRootAccessControllerPointsTreeNodeViewEvents
    {
        #region Constructor

        public RootAccessControllerPointsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        #endregion

        #region Properties

        public new IRootAccessControllerPointsTreeNodeViewEvents EventsHandler
        {
            get => (IRootAccessControllerPointsTreeNodeViewEvents)base.EventsHandler;
            // Setting the handler here updates the base property, so typed and untyped readers get
            // the same object.
            set => base.EventsHandler = value;
        }

        #endregion
    }
}
