/*
 * Root tree node view that groups the remote commands of a composite command. It adds nothing to
 * RootTreeNodeView beyond a typed view of the inherited events handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    public class CompositeCommandRemoteCommandsTreeNodeView : RootTreeNodeView, ICompositeCommandRemoteCommandsTreeNodeView, ICompositeCommandRemoteCommandsTreeNodeViewEvents
    {
        #region Constructor

        public CompositeCommandRemoteCommandsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        #endregion

        #region Properties

        public new ICompositeCommandRemoteCommandsTreeNodeViewEvents EventsHandler
        {
            // Explicit cast: fails with InvalidCastException if the stored handler lacks
            // ICompositeCommandRemoteCommandsTreeNodeViewEvents.
            get => (ICompositeCommandRemoteCommandsTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #endregion
    }
}
