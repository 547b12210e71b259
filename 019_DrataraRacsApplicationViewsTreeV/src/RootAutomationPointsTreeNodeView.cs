/*
 * Root tree node for automation points that adds no commands and only exposes the inherited
 * handler as IRootAutomationPointsTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    public class RootAutomationPointsTreeNodeView : RootTreeNodeView, IRootAutomationPointsTreeNodeView, IRootAutomationPointsTreeNodeViewEvents
    {
        #region Constructor

        public RootAutomationPointsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        #endregion

        #region Properties

        public new IRootAutomationPointsTreeNodeViewEvents EventsHandler
        {
            // Throws InvalidCastException if the base handler was set to an object that lacks this
            // interface.
            get => (IRootAutomationPointsTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #endregion
    }
}
