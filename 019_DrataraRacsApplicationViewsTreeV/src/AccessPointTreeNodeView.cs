/*
 * Tree node view for an access point that exposes the base TreeNodeView handler as
 * IAccessPointTreeNodeViewEvents and passes OnExecuteRemoteCommand on to it.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    public class AccessPointTreeNodeView : TreeNodeView, IAccessPointTreeNodeView, IAccessPointTreeNodeViewEvents
    {
        #region Constructor

        public AccessPointTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        #endregion

        #region Properties

        public new IAccessPointTreeNodeViewEvents EventsHandler
        {
            get => (IAccessPointTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #endregion

        #region Commands

        public void OnExecuteRemoteCommand()
        {
            // Null-conditional call: when no handler has been set the command is dropped without
            // error.
            EventsHandler?.OnExecuteRemoteCommand();
        }

        #endregion
    }
}
