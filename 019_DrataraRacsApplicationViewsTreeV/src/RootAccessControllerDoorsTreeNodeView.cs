/*
 * Root tree node for a controller's doors that passes two commands, OnAddGroupCommand and
 * OnShowEntryCreatorCommand, to the typed events handler kept by RootTreeNodeView.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    public class RootAccessControllerDoorsTreeNodeView : RootTreeNodeView, IRootAccessControllerDoorsTreeNodeView, IRootAccessControllerDoorsTreeNodeViewEvents
    {
        #region Constructor

        public RootAccessControllerDoorsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        #endregion

        #region Properties

        public new IRootAccessControllerDoorsTreeNodeViewEvents EventsHandler
        {
            // Throws InvalidCastException if the stored handler does not implement
            // IRootAccessControllerDoorsTreeNodeViewEvents.
            get => (IRootAccessControllerDoorsTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #endregion

        #region Commands

        public void OnAddGroupCommand()
        {
            EventsHandler?.OnAddGroupCommand();
        }

        /// <summary>
        /// Like OnAddGroupCommand, this does nothing while EventsHandler is null.
        /// </summary>
        public void OnShowEntryCreatorCommand()
        {
            EventsHandler?.OnShowEntryCreatorCommand();
        }

        #endregion
    }
}
