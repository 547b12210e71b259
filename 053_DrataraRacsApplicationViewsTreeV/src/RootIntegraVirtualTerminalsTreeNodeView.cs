/*
 * Root tree node for Integra virtual terminals. It keeps all behaviour of the base root node and
 * only narrows the inherited events handler to its own events interface, which it also implements.
 */
using Dratara.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootIntegraVirtualTerminalsTreeNodeView : RootTreeNodeView, IRootIntegraVirtualTerminalsTreeNodeView, IRootIntegraVirtualTerminalsTreeNodeViewEvents
    {
        #region Constructors

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="treeView"></param>
        public RootIntegraVirtualTerminalsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }
        #endregion

        #region Properties
        public new IRootIntegraVirtualTerminalsTreeNodeViewEvents EventsHandler
        {
            // A null handler reads back as null. A non-null handler stored through the base
            // property without this interface throws InvalidCastException on read.
            get => (IRootIntegraVirtualTerminalsTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
        #endregion

    }
}
