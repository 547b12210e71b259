/*
 * Root tree node for Fps Schrack virtual terminals. It keeps all behaviour of the base root node
 * and only narrows the inherited events handler to its own events interface, which the class also
 * implements. Reads and writes share storage with the base property.
 */
using Dratara.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <seealso cref="Dratara.Application.Views.TreeView.Core.TreeNode.RootTreeNodeView" />
    /// <seealso cref="Dratara.Racs.Application.Views.TreeView.IRootFpsSchrackVirtualTerminalsTreeNodeView" />
    public class RootFpsSchrackVirtualTerminalsTreeNodeView : RootTreeNodeView, IRootFpsSchrackVirtualTerminalsTreeNodeView, IRootFpsSchrackVirtualTerminalsTreeNodeViewEvents
    {
        #region Constructors

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="treeView"></param>
        public RootFpsSchrackVirtualTerminalsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }
        #endregion

        #region Properties
        public new IRootFpsSchrackVirtualTerminalsTreeNodeViewEvents EventsHandler
        {
            // A null handler passes the cast as null. A non-null handler of another type, stored
            // via the base property, throws InvalidCastException here.
            get => (IRootFpsSchrackVirtualTerminalsTreeNodeViewEvents)base.EventsHandler;
            // Storing through the base keeps a single handler slot, so base-typed code and this
            // typed property always see the same object.
            set => base.EventsHandler = value;
        }
        #endregion
    }
}
