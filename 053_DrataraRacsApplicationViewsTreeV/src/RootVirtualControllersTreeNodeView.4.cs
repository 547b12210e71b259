using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Represents the root tree node grouping virtual controllers
    /// </summary>
    public class RootVirtualControllersTreeNodeView : RootTreeNodeView, IRootVirtualControllersTreeNodeView, IRootVirtualControllersTreeNodeViewEvents
    {
        #region Constructors ...

        /// <summary>
        /// Create an instance of <see cref="RootVirtualControllersTreeNodeView"/>
        /// </summary>
        /// <param name="treeView">An instance of object that implements <see cref="ITreeView"/></param>
        #region Public Constructors ...

        public RootVirtualControllersTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        #endregion

        #endregion

        #region Properties ...

        /// <summary>
        /// Hides the base property to expose the virtual controllers events interface, storing the
        /// handler in the base class.
        /// </summary>
        public new IRootVirtualControllersTreeNodeViewEvents EventsHandler
        {
            // Throws InvalidCastException if the stored handler lacks the virtual controllers
            // events interface.
            get { return (IRootVirtualControllersTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }

        #endregion
    } //class
} //namespace
