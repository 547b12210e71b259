/*
 * Root tree node for key depositor virtual terminals. It narrows the inherited events handler to
 * its own events interface and implements that interface too. As a result, a configuration dump
 * command raised on the node is relayed through the typed handler to whatever object was assigned.
 */
using Dratara.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootKeyDepositorVirtualTerminalsTreeNodeView : RootTreeNodeView, IRootKeyDepositorVirtualTerminalsTreeNodeView, IRootKeyDepositorVirtualTerminalsTreeNodeViewEvents
    {
        #region Constructors

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="treeView"></param>
        public RootKeyDepositorVirtualTerminalsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }
        #endregion

        #region Properties
        public new IRootKeyDepositorVirtualTerminalsTreeNodeViewEvents EventsHandler
        {
            get => (IRootKeyDepositorVirtualTerminalsTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Called when [configuration dump command].
        /// </summary>
        public void OnConfigurationDumpCommand()
        {
            // With no handler assigned, the command is silently dropped. The handler must not be
            // this node itself, or the call would recurse until the stack overflows.
            EventsHandler?.OnConfigurationDumpCommand();
        }
        #endregion

    }
}
