/*
 * Root tree node for directory service virtual terminals, built on the base root node. It narrows
 * the inherited events handler to its own events interface. It also implements that events
 * interface itself, with a configuration dump callback whose body is empty, so calling it on this
 * node has no effect.
 */
using Dratara.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootDirectoryServiceVirtualTerminalsTreeNodeView : RootTreeNodeView, IRootDirectoryServiceVirtualTerminalsTreeNodeView, IRootDirectoryServiceVirtualTerminalsTreeNodeViewEvents
    {
        #region Constructors

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="treeView"></param>
        public RootDirectoryServiceVirtualTerminalsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// The new modifier hides the base property only for callers that hold this type. Code
        /// holding a base reference still reads and writes the same underlying handler, untyped.
        /// </summary>
        public new IRootDirectoryServiceVirtualTerminalsTreeNodeViewEvents EventsHandler
        {
            // The cast is checked at run time. A null handler reads back as null, but a handler
            // stored through the base property that lacks this interface throws
            // InvalidCastException here.
            get => (IRootDirectoryServiceVirtualTerminalsTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Called when [configuration dump command].
        /// </summary>
        public  void OnConfigurationDumpCommand()
        {
        }
        #endregion

    }
}
