/*
 * Root tree node for a controller's automation points. It narrows the RootTreeNodeView handler to
 * IRootAccessControllerAutomationPointsTreeNodeViewEvents and passes the add-group command on to
 * it.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    public class RootAccessControllerAutomationPointsTreeNodeView : RootTreeNodeView, IRootAccessControllerAutomationPointsTreeNodeView, IRootAccessControllerAutomationPointsTreeNodeViewEvents
    {
        #region Constructor

        public RootAccessControllerAutomationPointsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        #endregion

        #region Properties

        public new IRootAccessControllerAutomationPointsTreeNodeViewEvents EventsHandler
        {
            // Cast of the handler stored by the base class: null stays null, and a handler of
            // another type throws InvalidCastException.
            get => (IRootAccessControllerAutomationPointsTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #endregion

        #region Commands

        public void OnAddGroupCommand()
        {
            // Skipped silently when no handler is attached.
            EventsHandler?.OnAddGroupCommand();
        }

        #endregion
    }
}
