/*
 * Tree node view for a remote command inside a composite command, with no commands of its own. It
 * only exposes the base TreeNodeView handler under the
 * ICompositeCommandRemoteCommandTreeNodeViewEvents type.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    public class CompositeCommandRemoteCommandTreeNodeView : TreeNodeView, ICompositeCommandRemoteCommandTreeNodeView, ICompositeCommandRemoteCommandTreeNodeViewEvents
    {
        #region Constructor

        public CompositeCommandRemoteCommandTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        #endregion

        #region Properties

        public new ICompositeCommandRemoteCommandTreeNodeViewEvents EventsHandler
        {
            get => (ICompositeCommandRemoteCommandTreeNodeViewEvents)base.EventsHandler;
            // Assigns to the base property, so the handler set here is the one the base class
            // uses.
            set => base.EventsHandler = value;
        }

        #endregion
    }
}
