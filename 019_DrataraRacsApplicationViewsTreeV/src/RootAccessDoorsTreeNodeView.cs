/*
 * Root tree node for access doors that adds only a typed EventsHandler over the one held by
 * RootTreeNodeView.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    public class RootAccessDoorsTreeNodeView : RootTreeNodeView, IRootAccessDoorsTreeNodeView, IRootAccessDoorsTreeNodeViewEvents
    {
        #region Constructor

        public RootAccessDoorsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        #endregion

        #region Properties

        public new IRootAccessDoorsTreeNodeViewEvents EventsHandler
        {
            // Null passes through the cast, but a handler of another events type throws.
            get => (IRootAccessDoorsTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #endregion
    }
}
